/*
 * Wraps one diaphragm abutment record, the DiaphragmAbutType held in m_obj, behind the
 * IDiaphragmAbut interface. Lengths are converted between the caller's unit type and stored values
 * by one factor fixed at construction: scalar getters divide by it, and setters multiply by it and
 * raise the matching Specified flag. Child data such as the station, elevation specs,
 * reinforcement list, POI list and wing walls are handed out as new adapters, built either over
 * the stored objects or over DAL-made copies of them. Footings, well foundations, girders and wing
 * walls are kept only as numeric ID strings and resolved through the IDAL parent on each read, and
 * foundation elevations and attachment points are stored as space-separated text. SelectAll
 * follows the same references to spread a selection flag over the abutment and its parts.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Globalization;

using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
	#region Adapter class for Diaphragm Abutment
	
	/// <summary>
	/// The adapter implements IDiaphragmAbut. It adapts the DiaphragmAbut type
	/// class to smoothly fit into the design requirements.
	/// </summary>
	public class DiaphragmAbut_Adapter: IDiaphragmAbut 
	{
		// This state variable points to the diaphragm abutment data object.
		private DiaphragmAbutType m_obj = null;

		// Pointer to the DAL parent.
		IDAL m_pDAL = null;

		// The units of length.
		Length.Type m_LengthUnits;
		
		// The factor for converting from user programmable length units to the
		// length units used by MinGirder
		double m_LengthFac;
		
		// The units of force.
		int m_ForceUnits;
		
		// The factor for converting from user programmable force units to the
		// force units used by MinGirder
		double m_ForceFac;

		// Constructor
		public DiaphragmAbut_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
		{
			// The record's fields are cleared one by one, so a new adapter starts with no name, no
			// foundation, no wing walls and no POI list.
			m_obj = new DiaphragmAbutType();

			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			// A new record is Healthy, and its spec holds AASHTO_LRFD while SpecsSpecified stays
			// false, so the spec has a value without being marked as set.
			m_obj.Health = OM_HealthType.Healthy;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;
			m_obj.Specs = OM_SpecType.AASHTO_LRFD;
			m_obj.SpecsSpecified = false;
			m_obj.StateSpecs = OM_StateSpecType.NONE;
			m_obj.StateSpecsSpecified = false;
			m_obj.FdnInfo = null;
			m_obj.Offset = 0.0;
			m_obj.OffsetSpecified = false;
			m_obj.HFloadLevel = 0.0;
			m_obj.HFloadLevelSpecified = false;
			m_obj.LFloadLevel = 0.0;
			m_obj.LFloadLevelSpecified = false;
			m_obj.DiaphragmRefID = null;
			m_obj.Depth = 0.0;
			m_obj.DepthSpecified = false;
			m_obj.Width = 0.0;
			m_obj.WidthSpecified = false;
			m_obj.TopWidth = 0.0;
			m_obj.TopWidthSpecified = false;
			m_obj.ToeThickness = 0.0;
			m_obj.ToeThicknessSpecified = false;
			m_obj.HeelThickness = 0.0;
			m_obj.HeelThicknessSpecified = false;
			m_obj.BackwallDepth = 0.0;
			m_obj.BackwallDepthSpecified = false;
			m_obj.BackwallWidth = 0.0;
			m_obj.BackwallWidthSpecified = false;
			m_obj.BackwallSide = false;
			m_obj.BackwallSideSpecified = false;
			m_obj.BackwallOffset = 0.0;
			m_obj.BackwallOffsetSpecified = false;
			m_obj.Length = 0.0;
			m_obj.LengthSpecified = false;
			m_obj.ElevTopLeftCenter = null;
			m_obj.ElevTopRiteCenter = null;
			m_obj.POIList = null;
			m_obj.LeftWingWallInfo = null;
			m_obj.RightWingWallInfo = null;

			
			// Length.As(1, LengthUnits, Foot) yields the factor used by every length getter and
			// setter below; a stored length is the caller's value times this factor.
			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			m_LengthFac = JalnoVio.EngrUnits.Length.As(1, LengthUnits, JalnoVio.EngrUnits.Length.Type.Foot);

			m_ForceUnits = (int) ForceUnits;

			m_ForceFac = Force.As(1, ForceUnits, Force.Type.Kip);
		}


		// Return the name given to the Diaphragm Abutment.
		public virtual string Name()
		{
			// A missing name is reported as an empty string, so callers never get null from this
			// getter.
			string Name = "";
			if(m_obj.Name != null)
				Name = m_obj.Name;
			return Name;
		}
		
		// Set the name given to the Diaphragm Abutment.
		public virtual void Name(string name)
		{			
			// The argument is stored as given, null included; reading a null name back yields the
			// empty string.
			m_obj.Name = name;
		}


		/// <summary>
		/// Returns null when no bearing is stored; otherwise a new Angle_Adapter is pointed at the
		/// stored AngleType.
		/// </summary>
		public virtual IAngle Bearing()
		{
			IAngle angle = null;
			if(m_obj.Bearing != null)
			{
				angle = new Angle_Adapter();
				angle.ObjModelData(m_obj.Bearing);
			}
			return angle;
		}

		public virtual void Bearing(IAngle bearing)
		{
			// Stores the result of Clone on the argument's data rather than the argument's own
			// object; a null argument throws NullReferenceException.
			m_obj.Bearing = (AngleType) bearing.ObjModelData().Clone();
		}
		
		public virtual IStation Station()
		{
			IStation sta = null;
			if(m_obj.Station != null)
			{
				// The station adapter receives the caller's length units so it converts the same
				// way this adapter does.
				sta = new Station_Adapter(this.m_LengthUnits);
				sta.ObjModelData(m_obj.Station);
			}
			return sta;
		}

		// Set the station of the substructure component
		public virtual void Station(IStation sta)
		{
			// Same Clone pattern as the Bearing setter; a null station throws.
			m_obj.Station = (StationType) sta.ObjModelData().Clone();
		}
		

		// Return the Alignment coordinate where the substructure unit component is located.
		public virtual ICoord XYZLocation()
		{
			ICoord loc = null;
			if(m_obj.XYZLocation != null)
			{
				loc = new Coord_Adapter(m_LengthUnits);
				loc.ObjModelData(m_obj.XYZLocation);
			}
			return loc;
		}
		
		// Set the Alignment coordinate where the substructure unit component is located.
		public virtual void XYZLocation(ICoord pLoc)
		{
			// Same Clone pattern; a null coordinate throws.
			m_obj.XYZLocation = (CoordType) pLoc.ObjModelData().Clone();
		}

		
		/// <summary>
		/// Rebuilds an ItemFdnInfo from the stored foundation record, or returns null when none is
		/// stored. Footing and well foundation come through GetFootingByID and
		/// GetWellFoundationByID; Convert.ToInt32 throws FormatException if a stored ID is not a
		/// whole number.
		/// </summary>
		public virtual ItemFdnInfo FoundationInfo()
		{
			// The text fields are split on single spaces, so a doubled space produces an empty
			// token and changes the token count.
			char[] splitter = " ".ToCharArray();

			ItemFdnInfo Info = null;
			
			if(m_obj.FdnInfo != null)
			{
				Info = new ItemFdnInfo();

				if(m_obj.FdnInfo.FtgRefID != null && m_obj.FdnInfo.FtgRefID.Length > 0)
				{
					int ftgid = Convert.ToInt32(m_obj.FdnInfo.FtgRefID);
					Info.pFtg = m_pDAL.GetFootingByID(ftgid);
				}

				if(m_obj.FdnInfo.WellFdtRefID != null && m_obj.FdnInfo.WellFdtRefID.Length > 0)
				{
					int wfid = Convert.ToInt32(m_obj.FdnInfo.WellFdtRefID);
					Info.pWellFdt = m_pDAL.GetWellFoundationByID(wfid);
				}
				
				CultureInfo culture = CultureInfo.InvariantCulture;					

				string elevTop = m_obj.FdnInfo.ElevTop;
				if (elevTop!=null)
				{
					// ElevTop needs exactly two tokens, value then kind, or elevTop keeps its
					// default. With a factor of 0.5, "12.5 Direct" gives elevation 25 and kind
					// Direct; any other kind word gives ToBeComputed, and an empty token leaves
					// that part unset.
					string[] strings = elevTop.Split(splitter);
					if (strings.Length==2)

					{
						if (strings[0].Length>0)
							Info.elevTop.elevation = Convert.ToDouble(strings[0],culture)/m_LengthFac;

						if (strings[1].Length>0)
						{
							if (strings[1].Equals("Direct"))
								Info.elevTop.howGiven = ElevationKindTypes.Direct;
							else
								Info.elevTop.howGiven = ElevationKindTypes.ToBeComputed;
						}
					}
				}

				// The rotation angle is copied as stored, with no unit conversion.
				Info.rotAngle = m_obj.FdnInfo.RotationAngle;

				string attachmentPoint = m_obj.FdnInfo.AttachmentPoint;
				if (attachmentPoint!=null)
				{
					// AttachmentPoint needs exactly three tokens, x y z, each divided by the
					// length factor; with two or four tokens all three coordinates keep their
					// defaults.
					string[] strings = attachmentPoint.Split(splitter);
					if (strings.Length==3)
					{
						if (strings[0].Length>0)
							Info.attachmentPoint.x = Convert.ToDouble(strings[0],culture)/m_LengthFac;

						if (strings[1].Length>0)
							Info.attachmentPoint.y = Convert.ToDouble(strings[1],culture)/m_LengthFac;

						if (strings[2].Length>0)
							Info.attachmentPoint.z = Convert.ToDouble(strings[2],culture)/m_LengthFac;
					}

				}


				// The remaining values are copied as stored, with no unit conversion and no check
				// of their Specified flags.
				Info.matConcType = m_obj.FdnInfo.MatConcType;
				Info.computeForcesAtBottom = m_obj.FdnInfo.ComputeForcesAtBottom;

				Info.maxPileCapacityService = m_obj.FdnInfo.MaxPileCapacityService;
				Info.maxPileCapacityFactored = m_obj.FdnInfo.MaxPileCapacityFactored;
				Info.maxPileCapacityLateral = m_obj.FdnInfo.MaxPileCapacityLateral;
				Info.maxPileInFooting = m_obj.FdnInfo.MaxPileInFooting;
				Info.maxPileScourLevel = m_obj.FdnInfo.MaxPileScourLevel;
				Info.rebarPattern = m_obj.FdnInfo.RebarPattern;
			}

			return Info;
		}

		/// <summary>
		/// Mirror of the getter: a null argument leaves the record unchanged, and the foundation
		/// record is created on first use and updated in place afterwards.
		/// </summary>
		public virtual void FoundationInfo(ItemFdnInfo pFdnInfo)
		{
			if (pFdnInfo!=null)
			{
				if (m_obj.FdnInfo==null)
					m_obj.FdnInfo = new AbutmentTypeFdnInfo();
				
				
				IFooting pFtg = pFdnInfo.pFtg;
				if (pFtg!=null)
				{
					// The DAL supplies the footing's ID, which is stored as text; the footing is
					// added to the DAL only when GetRealFootingByID finds nothing for that ID.
					int ID = m_pDAL.GetID(pFtg);

					m_obj.FdnInfo.FtgRefID = ID.ToString();

					if (m_pDAL.GetRealFootingByID(ID)==null)
						m_pDAL.Add(pFdnInfo.pFtg);
				}

				IWellFoundation pWellFdt = pFdnInfo.pWellFdt;
				if (pWellFdt!=null)
				{
					// Same rule as the footing: the ID is stored as text and the well foundation
					// is added only when GetRealWellFoundationByID finds nothing.
					int ID = m_pDAL.GetID(pWellFdt);
					
					m_obj.FdnInfo.WellFdtRefID = ID.ToString();

					if (m_pDAL.GetRealWellFoundationByID(ID)==null)
						m_pDAL.Add(pFdnInfo.pWellFdt);
				}



				CultureInfo culture = CultureInfo.InvariantCulture;					
				// Values are multiplied by the factor and written with the invariant culture, so
				// the decimal point is always a dot and the getter's parse reads them back; with a
				// factor of 0.5, elevation 25 of kind Direct is written as "12.5 Direct".
				StringBuilder elevTop = new StringBuilder(Convert.ToString(pFdnInfo.elevTop.elevation*m_LengthFac,culture));
				elevTop.Append(" ");

				if(pFdnInfo.elevTop.howGiven == ElevationKindTypes.Direct)
				{
					elevTop.Append("Direct");
				}
				else
				{
					// Any kind other than Direct is written as ToBeComputed.
					elevTop.Append("ToBeComputed");
				}
				m_obj.FdnInfo.ElevTop = elevTop.ToString();

				m_obj.FdnInfo.RotationAngle = pFdnInfo.rotAngle;
                // Each value is paired with its Specified flag set to true, so after this call
                // every one of these optional fields counts as set, even those the caller left at
                // defaults.
                m_obj.FdnInfo.RotationAngleSpecified = true;

                // Coordinates are written as "x y z" in stored units, the three-token form the
                // getters expect.
                StringBuilder attachmentPoint = new StringBuilder(Convert.ToString(pFdnInfo.attachmentPoint.x*m_LengthFac,culture));
				attachmentPoint.Append(" ");
				attachmentPoint.Append(Convert.ToString(pFdnInfo.attachmentPoint.y*m_LengthFac,culture));
				attachmentPoint.Append(" ");
				attachmentPoint.Append(Convert.ToString(pFdnInfo.attachmentPoint.z*m_LengthFac,culture));
				m_obj.FdnInfo.AttachmentPoint = attachmentPoint.ToString();


				m_obj.FdnInfo.MatConcType = pFdnInfo.matConcType;
                m_obj.FdnInfo.MatConcTypeSpecified = true;

                m_obj.FdnInfo.ComputeForcesAtBottom = pFdnInfo.computeForcesAtBottom;
                m_obj.FdnInfo.ComputeForcesAtBottomSpecified = true;

                m_obj.FdnInfo.MaxPileCapacityService = pFdnInfo.maxPileCapacityService;
				m_obj.FdnInfo.MaxPileCapacityServiceSpecified = true;

				m_obj.FdnInfo.MaxPileCapacityFactored = pFdnInfo.maxPileCapacityFactored;
				m_obj.FdnInfo.MaxPileCapacityFactoredSpecified = true;

				m_obj.FdnInfo.MaxPileCapacityLateral = pFdnInfo.maxPileCapacityLateral;
				m_obj.FdnInfo.MaxPileCapacityLateralSpecified = true;

				m_obj.FdnInfo.MaxPileInFooting = pFdnInfo.maxPileInFooting;
				m_obj.FdnInfo.MaxPileInFootingSpecified = true;

				m_obj.FdnInfo.MaxPileScourLevel = pFdnInfo.maxPileScourLevel;
				m_obj.FdnInfo.MaxPileScourLevelSpecified = true;

				m_obj.FdnInfo.RebarPattern = pFdnInfo.rebarPattern;
				m_obj.FdnInfo.RebarPatternSpecified = true;
			}
		}

		/// <summary>
		/// Same parsing as FoundationInfo, except the footing is resolved with GetRealFootingByID
		/// instead of GetFootingByID; the well foundation uses GetWellFoundationByID in both.
		/// </summary>
		public virtual ItemFdnInfo RealFoundationInfo()
		{
			char[] splitter = " ".ToCharArray();

			ItemFdnInfo Info = null;
			
			if(m_obj.FdnInfo != null)
			{
				Info = new ItemFdnInfo();

				if(m_obj.FdnInfo.FtgRefID != null && m_obj.FdnInfo.FtgRefID.Length > 0)
				{
					int ftgid = Convert.ToInt32(m_obj.FdnInfo.FtgRefID);
					Info.pFtg = m_pDAL.GetRealFootingByID(ftgid);
				}

				if(m_obj.FdnInfo.WellFdtRefID != null && m_obj.FdnInfo.WellFdtRefID.Length > 0)
				{
					int wfid = Convert.ToInt32(m_obj.FdnInfo.WellFdtRefID);
					Info.pWellFdt = m_pDAL.GetWellFoundationByID(wfid);
				}
				
				CultureInfo culture = CultureInfo.InvariantCulture;					

				string elevTop = m_obj.FdnInfo.ElevTop;
				if (elevTop!=null)
				{
					string[] strings = elevTop.Split(splitter);
					if (strings.Length==2)

					{
						if (strings[0].Length>0)
							Info.elevTop.elevation = Convert.ToDouble(strings[0],culture)/m_LengthFac;

						if (strings[1].Length>0)
						{
							if (strings[1].Equals("Direct"))
								Info.elevTop.howGiven = ElevationKindTypes.Direct;
							else
								Info.elevTop.howGiven = ElevationKindTypes.ToBeComputed;
						}
					}
				}

				Info.rotAngle = m_obj.FdnInfo.RotationAngle;

				string attachmentPoint = m_obj.FdnInfo.AttachmentPoint;
				if (attachmentPoint!=null)
				{
					string[] strings = attachmentPoint.Split(splitter);
					if (strings.Length==3)
					{
						if (strings[0].Length>0)
							Info.attachmentPoint.x = Convert.ToDouble(strings[0],culture)/m_LengthFac;

						if (strings[1].Length>0)
							Info.attachmentPoint.y = Convert.ToDouble(strings[1],culture)/m_LengthFac;

						if (strings[2].Length>0)
							Info.attachmentPoint.z = Convert.ToDouble(strings[2],culture)/m_LengthFac;
					}

				}


				Info.matConcType = m_obj.FdnInfo.MatConcType;
				Info.computeForcesAtBottom = m_obj.FdnInfo.ComputeForcesAtBottom;

				Info.maxPileCapacityService = m_obj.FdnInfo.MaxPileCapacityService;
				Info.maxPileCapacityFactored = m_obj.FdnInfo.MaxPileCapacityFactored;
				Info.maxPileCapacityLateral = m_obj.FdnInfo.MaxPileCapacityLateral;
				Info.maxPileInFooting = m_obj.FdnInfo.MaxPileInFooting;
				Info.maxPileScourLevel = m_obj.FdnInfo.MaxPileScourLevel;
				Info.rebarPattern = m_obj.FdnInfo.RebarPattern;
			}

			return Info;

		}
		
		/// <summary>
		/// Runs the same steps as the FoundationInfo setter and writes the same stored fields.
		/// </summary>
		public virtual void RealFoundationInfo(ItemFdnInfo pFdnInfo)
		{
			if (pFdnInfo!=null)
			{
				if (m_obj.FdnInfo==null)
					m_obj.FdnInfo = new AbutmentTypeFdnInfo();
				
				
				IFooting pFtg = pFdnInfo.pFtg;
				if (pFtg!=null)
				{
					int ID = m_pDAL.GetID(pFtg);

					m_obj.FdnInfo.FtgRefID = ID.ToString();

					if (m_pDAL.GetRealFootingByID(ID)==null)
						m_pDAL.Add(pFdnInfo.pFtg);
				}

				IWellFoundation pWellFdt = pFdnInfo.pWellFdt;
				if (pWellFdt!=null)
				{
					int ID = m_pDAL.GetID(pWellFdt);
					
					m_obj.FdnInfo.WellFdtRefID = ID.ToString();

					if (m_pDAL.GetRealWellFoundationByID(ID)==null)
						m_pDAL.Add(pFdnInfo.pWellFdt);
				}



				CultureInfo culture = CultureInfo.InvariantCulture;					
				StringBuilder elevTop = new StringBuilder(Convert.ToString(pFdnInfo.elevTop.elevation*m_LengthFac,culture));
				elevTop.Append(" ");

				if(pFdnInfo.elevTop.howGiven == ElevationKindTypes.Direct)
				{
					elevTop.Append("Direct");
				}
				else
				{
					elevTop.Append("ToBeComputed");
				}
				m_obj.FdnInfo.ElevTop = elevTop.ToString();

				m_obj.FdnInfo.RotationAngle = pFdnInfo.rotAngle;
                m_obj.FdnInfo.RotationAngleSpecified = true;

				StringBuilder attachmentPoint = new StringBuilder(Convert.ToString(pFdnInfo.attachmentPoint.x*m_LengthFac,culture));
				attachmentPoint.Append(" ");
				attachmentPoint.Append(Convert.ToString(pFdnInfo.attachmentPoint.y*m_LengthFac,culture));
				attachmentPoint.Append(" ");
				attachmentPoint.Append(Convert.ToString(pFdnInfo.attachmentPoint.z*m_LengthFac,culture));
				m_obj.FdnInfo.AttachmentPoint = attachmentPoint.ToString();


				m_obj.FdnInfo.MatConcType = pFdnInfo.matConcType;
                m_obj.FdnInfo.MatConcTypeSpecified = true;

                m_obj.FdnInfo.ComputeForcesAtBottom = pFdnInfo.computeForcesAtBottom;
                m_obj.FdnInfo.ComputeForcesAtBottomSpecified = true;

                m_obj.FdnInfo.MaxPileCapacityService = pFdnInfo.maxPileCapacityService;
				m_obj.FdnInfo.MaxPileCapacityServiceSpecified = true;

				m_obj.FdnInfo.MaxPileCapacityFactored = pFdnInfo.maxPileCapacityFactored;
				m_obj.FdnInfo.MaxPileCapacityFactoredSpecified = true;

				m_obj.FdnInfo.MaxPileCapacityLateral = pFdnInfo.maxPileCapacityLateral;
				m_obj.FdnInfo.MaxPileCapacityLateralSpecified = true;

				m_obj.FdnInfo.MaxPileInFooting = pFdnInfo.maxPileInFooting;
				m_obj.FdnInfo.MaxPileInFootingSpecified = true;

				m_obj.FdnInfo.MaxPileScourLevel = pFdnInfo.maxPileScourLevel;
				m_obj.FdnInfo.MaxPileScourLevelSpecified = true;

				m_obj.FdnInfo.RebarPattern = pFdnInfo.rebarPattern;
				m_obj.FdnInfo.RebarPatternSpecified = true;
			}
		}

		
		/// <summary> 
		/// Specify how much the centerline of the girder seat in a bent
		/// shall setback from some reference position (or location).
		/// </summary>
		/// <param name="offset">The amount of longitudinal setback that girders in a
		/// bent shall have, given in program units of length. That is, in the Length
		/// class, specify the length in program unit, and the program converts the number
		/// into its term in units of length that underlie the data management.</param>
		public virtual double Offset()
		{
			// With a factor of 0.5, a stored offset of 3 is returned as 6.
			return m_obj.Offset / m_LengthFac;
		}

		public virtual void Offset(double offset)
		{
			// Multiplying by the factor turns the caller's value into the stored one; setting 6
			// with a factor of 0.5 stores 3.
			m_obj.Offset = m_LengthFac * offset;
			m_obj.OffsetSpecified = true;
		}
		
		/// <summary>
		/// Returns null when the diaphragm ID is missing or empty; otherwise the ID text is parsed
		/// (FormatException on non-digits) and passed to GetGirderByID.
		/// </summary>
		public virtual IGirder Diaphragm()
		{
            IGirder pGirder = null;
            if(this.m_obj.DiaphragmRefID != null && this.m_obj.DiaphragmRefID.Length > 0)
            {
                int id = Convert.ToInt32(this.m_obj.DiaphragmRefID);
                pGirder = this.m_pDAL.GetGirderByID(id);
            }

            return pGirder;
		}
		
		public virtual void Diaphragm(IGirder pGirder)
		{
			// The DAL supplies the girder's ID, which is stored as text, and the girder is added
			// only when GetRealGirderByID finds nothing for it. A null girder is passed straight
			// to GetID.
			int id = m_pDAL.GetID(pGirder);

            this.m_obj.DiaphragmRefID = id.ToString();

            if(m_pDAL.GetRealGirderByID(id) == null)
                m_pDAL.Add(pGirder);
		}		
		
		public virtual double Depth()
		{
			// Depth through Length follow the Offset pattern: the getter divides by the factor,
			// and the setter multiplies and marks the value as set.
			return m_obj.Depth / m_LengthFac;
		}

		public virtual void Depth(double a)
		{
			m_obj.Depth = m_LengthFac * a;
			m_obj.DepthSpecified = true;
		}
		
		public virtual double Width()
		{
			return m_obj.Width / m_LengthFac;
		}

		public virtual void Width(double a)
		{
			m_obj.Width = m_LengthFac * a;
			m_obj.WidthSpecified = true;
		}

		public virtual double TopWidth()
		{
			return m_obj.TopWidth / m_LengthFac;
		}

		public virtual void TopWidth(double a)
		{
			m_obj.TopWidth = m_LengthFac * a;
			m_obj.TopWidthSpecified = true;
		}

		public virtual double ToeThickness()
		{
			return m_obj.ToeThickness / m_LengthFac;
		}

		public virtual void ToeThickness(double a)
		{
			m_obj.ToeThickness = m_LengthFac * a;
			m_obj.ToeThicknessSpecified = true;
		}
		
		public virtual double HeelThickness()
		{
			return m_obj.HeelThickness / m_LengthFac;
		}

		public virtual void HeelThickness(double a)
		{
			m_obj.HeelThickness = m_LengthFac * a;
			m_obj.HeelThicknessSpecified = true;
		}

		public virtual double BackwallDepth()
		{
			return m_obj.BackwallDepth / m_LengthFac;
		}

		public virtual void BackwallDepth(double a)
		{
			m_obj.BackwallDepth = m_LengthFac * a;
			m_obj.BackwallDepthSpecified = true;
		}

		public virtual double BackwallWidth()
		{
			return m_obj.BackwallWidth / m_LengthFac;
		}

		public virtual void BackwallWidth(double a)
		{
			m_obj.BackwallWidth = m_LengthFac * a;
			m_obj.BackwallWidthSpecified = true;
		}

		/// <summary>
		/// MarshalAs U1 sends the bool to unmanaged callers as a single byte; every bool parameter
		/// and return in this class carries the same attribute.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool BackwallSide()
		{
			// The backwall side is a plain flag with no unit conversion.
			return m_obj.BackwallSide;
		}

		public virtual void BackwallSide([MarshalAs(UnmanagedType.U1)]bool side)
		{
			m_obj.BackwallSide = side;
			m_obj.BackwallSideSpecified = true;
		}

		public virtual double BackwallOffset()
		{
			return m_obj.BackwallOffset / m_LengthFac;
		}

		public virtual void BackwallOffset(double a)
		{
			m_obj.BackwallOffset = m_LengthFac * a;
			m_obj.BackwallOffsetSpecified = true;
		}
		
		public virtual double Length()
		{
			return m_obj.Length / m_LengthFac;
		}

		public virtual void Length(double a)
		{
			m_obj.Length = m_LengthFac * a;
			m_obj.LengthSpecified = true;
		}
		
		public virtual IElevationSpecification ElevTopLeftCenter()
		{
			// Returns null when nothing is stored; otherwise the new
			// ElevationSpecification_Adapter is handed the stored object itself.
			IElevationSpecification pElevSpec = null;
			if(m_obj.ElevTopLeftCenter != null)
			{
				pElevSpec = new ElevationSpecification_Adapter(this.m_pDAL, this.m_LengthUnits);
				pElevSpec.ObjModelData(m_obj.ElevTopLeftCenter);
			}

			return pElevSpec;
		}
		
		public virtual void ElevTopLeftCenter(IElevationSpecification pElevSpec)
		{
			// The DAL copies the argument's data into a fresh ElevationSpecificationType, so the
			// record gets its own object instead of the caller's; a null argument throws.
			ElevationSpecificationType elevSpec = new ElevationSpecificationType();

			m_pDAL.ElevationSpecificationTypeCopy(elevSpec, (ElevationSpecificationType) pElevSpec.ObjModelData());

			m_obj.ElevTopLeftCenter = elevSpec;
		}
		
		public virtual IElevationSpecification ElevTopRiteCenter()
		{
			// Same as ElevTopLeftCenter, for the right-hand top elevation.
			IElevationSpecification pElevSpec = null;
			if(m_obj.ElevTopRiteCenter != null)
			{
				pElevSpec = new ElevationSpecification_Adapter(this.m_pDAL, this.m_LengthUnits);
				pElevSpec.ObjModelData(m_obj.ElevTopRiteCenter);
			}

			return pElevSpec;
		}
		
		public virtual void ElevTopRiteCenter(IElevationSpecification pElevSpec)
		{
			ElevationSpecificationType elevSpec = new ElevationSpecificationType();
			
			m_pDAL.ElevationSpecificationTypeCopy(elevSpec, (ElevationSpecificationType) pElevSpec.ObjModelData());

			m_obj.ElevTopRiteCenter = elevSpec;
		}
		
		public virtual SpecTypes Specs()
		{
            // The enums are converted through int, so the mapping goes by numeric value and not by
            // name; a null record yields the member numbered 0.
            int temp = 0;
            if(this.m_obj != null)
                temp = (int) this.m_obj.Specs;
            return (SpecTypes) temp;
		}
		
		public virtual void Specs(SpecTypes a)
		{
			this.m_obj.Specs = (OM_SpecType)a;
			m_obj.SpecsSpecified = true;
		}
		
		public virtual StateSpecTypes StateSpecs()
		{
            // Same int-based mapping as Specs, between OM_StateSpecType and StateSpecTypes.
            int temp = 0;
            if(this.m_obj != null)
			    temp = (int) this.m_obj.StateSpecs;
            return (StateSpecTypes) temp;
		}
		
		public virtual void StateSpecs(StateSpecTypes a)
		{
			m_obj.StateSpecs = (OM_StateSpecType)a;
			m_obj.StateSpecsSpecified = true;
		}

		public virtual IReinforcementItemList ReinforcementItemList()
		{
			// The DAL copies the stored list into the new adapter's own data object, unlike
			// RealReinforcementItemList, which hands the adapter the stored list itself.
			IReinforcementItemList pReinforcementItemList = null;
			if(m_obj.ReinforcementItemList != null)
			{
				pReinforcementItemList = new ReinforcementItemList_Adapter(this.m_pDAL, 
					this.m_LengthUnits, (Force.Type) this.m_ForceUnits);
				m_pDAL.ReinforcementItemListTypeCopy(
					(ReinforcementItemListType) pReinforcementItemList.ObjModelData(),
					this.m_obj.ReinforcementItemList);
			}

			return pReinforcementItemList;
		}
		
		public virtual void ReinforcementItemList(IReinforcementItemList pReinforcementItemList)
		{
			// The DAL copies the argument's list into a new object before it is stored; a null
			// argument throws.
			ReinforcementItemListType reinforcementItemList = new ReinforcementItemListType();

			m_pDAL.ReinforcementItemListTypeCopy(reinforcementItemList,
				(ReinforcementItemListType) pReinforcementItemList.ObjModelData());

			m_obj.ReinforcementItemList = reinforcementItemList;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool AbutType()
		{
			// Plain flag, returned as stored.
			return m_obj.AbutType;
		}

		public virtual void AbutType([MarshalAs(UnmanagedType.U1)] bool type)
		{
			m_obj.AbutType = type;
			m_obj.AbutTypeSpecified = true;
		}
		
		public virtual ICompPOIList CompPOIList()
		{
			// Same copy-on-read pattern as ReinforcementItemList; RealCompPOIList shares the
			// stored list instead.
			ICompPOIList pCompPOIList = null;
			if(m_obj.POIList != null)
			{
				pCompPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits,
					(Force.Type) m_ForceUnits);
				m_pDAL.CompPOIListTypeCopy((CompPOIListType) pCompPOIList.ObjModelData(),
					m_obj.POIList);
			}

			return pCompPOIList;
		}
				
		public virtual void CompPOIList(ICompPOIList pPOIList)
		{
			// A null argument is ignored here; DeleteAllPOIs is what clears the list.
			if(pPOIList != null)
			{
				CompPOIListType poiList = new CompPOIListType();

				m_pDAL.CompPOIListTypeCopy(poiList, (CompPOIListType) pPOIList.ObjModelData());

				m_obj.POIList = poiList;
			}
		}
		
		public virtual void SetHighFloadLevel(double hfl)
		{
			// Flood levels are stored in converted units and read back through GettHighFloadLevel
			// and GetLowFloadLevel.
			m_obj.HFloadLevel = m_LengthFac * hfl;
			m_obj.HFloadLevelSpecified = true;
		}
		
		public virtual void SetLowFloadLevel(double lfl)
		{
			m_obj.LFloadLevel = m_LengthFac * lfl;
			m_obj.LFloadLevelSpecified = true;
		}
		
		public virtual void SetWsAsPerFDOT([MarshalAs(UnmanagedType.U1)] bool WsAsPerFDOT)
		{
			// The flag is stored as given and marked as set.
			m_obj.WsAsPerFDOT = WsAsPerFDOT;
			m_obj.WsAsPerFDOTSpecified = true;
		}
		
		public virtual IWingWallItem LeftWingWallItem()
		{
			// The left and right wrappers differ only in the isLeft value they pass to
			// WingWallItem.
			return WingWallItem(true);
		}
		
		public virtual void LeftWingWallItem(IWingWallItem pWingWall)
		{
			WingWallItem(pWingWall, true);
		}
		
		public virtual IWingWallItem RightWingWallItem()
		{
			return WingWallItem(false);
		}
		
		public virtual void RightWingWallItem(IWingWallItem pWingWall)
		{
			WingWallItem(pWingWall, false);
		}
		
		/// <summary>
		/// Builds a wing wall adapter over the stored left or right record, or returns null if that
		/// side has none. The wall reference, top elevation, rotation, attachment point, cantilever
		/// flag, pile ID and skew flag are then set on it again from the record.
		/// </summary>
		public virtual IWingWallItem WingWallItem([MarshalAs(UnmanagedType.U1)] bool isLeft)
		{
			char[] splitter = " ".ToCharArray();
			
			WingWallItemType obj;		
			IWingWallItem pItem = null;
			
			if(isLeft)
			{
				obj = m_obj.LeftWingWallInfo;
			}
			else
			{
				obj = m_obj.RightWingWallInfo;
			}	

			// Build the wing wall item adapter from the stored state.
			if(obj != null)
			{
				pItem = new WingWallItem_Adapter(m_pDAL, m_LengthUnits);
				pItem.ObjModelData(obj);

				// The wall is resolved through GetWingWallByID only when the stored ID is present
				// and non-empty; non-digit text throws FormatException.
				if(obj.WingWallRefID != null && obj.WingWallRefID.Length > 0)
				{
					int id = Convert.ToInt32(obj.WingWallRefID);
					pItem.WingWall(this.m_pDAL.GetWingWallByID(id));
				}

				CultureInfo culture = CultureInfo.InvariantCulture;					

				IElevationSpecification pElevSpec = null;
				// The stored elevation and kind go into a new elevation adapter; when the record
				// has no top elevation, ElevTop is passed null.
				if(obj.ElevTop != null)
				{
					pElevSpec = new ElevationSpecification_Adapter(this.m_pDAL, this.m_LengthUnits);
					pElevSpec.Elevation(obj.ElevTop.Elevation);
					pElevSpec.HowSpecified((ElevationKindTypes)obj.ElevTop.HowGiven);
				}
				pItem.ElevTop(pElevSpec);

				pItem.RotationAngle(obj.RotationAngle);

				string attachmentPoint = obj.AttachmentPoint;
				if (attachmentPoint!=null)
				{
					// Same three-token rule as the foundation attachment point; with any other
					// count AttachmentPoint is not called at all.
					string[] strings = attachmentPoint.Split(splitter);
					if (strings.Length==3)
					{
						ICoord pCoord = new Coord_Adapter(this.m_LengthUnits);
						if (strings[0].Length>0)
							pCoord.X(Convert.ToDouble(strings[0],culture)/this.m_LengthFac);

						if (strings[1].Length>0)
							pCoord.Y(Convert.ToDouble(strings[1],culture)/this.m_LengthFac);

						if (strings[2].Length>0)
							pCoord.Z(Convert.ToDouble(strings[2],culture)/this.m_LengthFac);
						
						pItem.AttachmentPoint(pCoord);
					}

				}

				pItem.Cantilevered(obj.Cantilevered);
                pItem.PileID(obj.PileID);
                pItem.AdjustSkew(obj.AdjustSkew);

			}

			return pItem;
		}
		
		/// <summary>
		/// A null item is ignored. The side's record is created on first use, then the DAL copies
		/// the argument's data into it, so later calls overwrite the same object.
		/// </summary>
		public void WingWallItem(IWingWallItem pWingWallInfo, [MarshalAs(UnmanagedType.U1)] bool isLeft)
		{
			if(pWingWallInfo != null)
			{
				// Set state values in diaphragm abutment object.
				WingWallItemType obj;		

				if(isLeft)
				{
					if(m_obj.LeftWingWallInfo == null)
						m_obj.LeftWingWallInfo = new WingWallItemType();

					obj = m_obj.LeftWingWallInfo;
				}
				else
				{
					if(m_obj.RightWingWallInfo == null)
						m_obj.RightWingWallInfo = new WingWallItemType();

					obj = m_obj.RightWingWallInfo;
				}	

				if(obj != null)
				{
					m_pDAL.WingWallItemTypeCopy(obj, (WingWallItemType) pWingWallInfo.ObjModelData());
				}
			}

			
		}
		
		/// <summary>
		/// Unlike WingWallItem, this only wraps the stored record and sets nothing further on the
		/// adapter.
		/// </summary>
		public virtual IWingWallItem RealWingWall([MarshalAs(UnmanagedType.U1)] bool isLeft)
		{
			WingWallItemType obj;		
			IWingWallItem pItem = null;
			
			if(isLeft)
			{
				obj = m_obj.LeftWingWallInfo;
			}
			else
			{
				obj = m_obj.RightWingWallInfo;
			}	

			// Build the wing wall item adapter from the stored state.
			if(obj != null)
			{
				pItem = new WingWallItem_Adapter(m_pDAL, m_LengthUnits);
				pItem.ObjModelData(obj);
			}

			return pItem;
		}
		
		/// <summary>
		/// Delegates to the item's RealFoundationInfo; a null item yields null.
		/// </summary>
		public virtual ItemFdnInfo RealWingWallFoundationInfo(IWingWallItem pWingWallInfo)
		{
			ItemFdnInfo pFdnInfo;
			if (pWingWallInfo!=null)
			{
				pFdnInfo = pWingWallInfo.RealFoundationInfo();
			}
			else
			{
				pFdnInfo= null;
			}

			return pFdnInfo;
		}
		
		public void RealWingWallFoundationInfo(IWingWallItem pWingWallInfo, ItemFdnInfo pFdnInfo)
		{
			// Writes through the item's FoundationInfo; a null item throws NullReferenceException.
			pWingWallInfo.FoundationInfo(pFdnInfo);
		}

		public virtual void DeleteFoundationInfo()
		{
			// Later foundation reads return null; this method does not remove the footing or well
			// foundation from the DAL.
			m_obj.FdnInfo = null;
		}
		
		public virtual void DeleteWingWallItem([MarshalAs(UnmanagedType.U1)] bool isLeft)
		{
			// Clears only the chosen side; later reads of that side return null.
			if(isLeft)
			{
				m_obj.LeftWingWallInfo = null;
			}
			else
			{
				m_obj.RightWingWallInfo = null;
			}	
		}

		/// <summary>
		/// Same as Diaphragm, but resolved through GetRealGirderByID.
		/// </summary>
		public virtual IGirder RealDiaphragm()
		{
            IGirder pGirder = null;
            if(this.m_obj.DiaphragmRefID != null && this.m_obj.DiaphragmRefID.Length > 0)
            {
                int id = Convert.ToInt32(this.m_obj.DiaphragmRefID);
                pGirder = this.m_pDAL.GetRealGirderByID(id);
            }

            return pGirder;
		}
		
		public virtual IReinforcementItemList RealReinforcementItemList()
		{
			IReinforcementItemList pReinforcementItemList = null;
			if(m_obj.ReinforcementItemList != null)
			{
				pReinforcementItemList = new ReinforcementItemList_Adapter(this.m_pDAL, 
					this.m_LengthUnits, (Force.Type) this.m_ForceUnits);
				// The adapter is handed the stored list object itself, with no DAL copy.
				pReinforcementItemList.ObjModelData(this.m_obj.ReinforcementItemList);
			}

			return pReinforcementItemList;
		}
		
		public virtual ICompPOIList RealCompPOIList()
		{
			ICompPOIList pCompPOIList = null;
			if(m_obj.POIList != null)
			{
				pCompPOIList = new CompPOIList_Adapter(this.m_pDAL, 
					this.m_LengthUnits, (Force.Type) this.m_ForceUnits);
				pCompPOIList.ObjModelData(this.m_obj.POIList);
			}

			return pCompPOIList;
		}
		
		public virtual double GettHighFloadLevel()
		{
			// Divides by the length factor, the reverse of SetHighFloadLevel.
			return m_obj.HFloadLevel / m_LengthFac;
		}
		
		public virtual double GetLowFloadLevel()
		{
			// Divides by the length factor, the reverse of SetLowFloadLevel.
			return m_obj.LFloadLevel / m_LengthFac;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool GetWsAsPerFDOT()
		{
			return m_obj.WsAsPerFDOT;
		}
		
		public virtual void DeleteAllPOIs()
		{
			// CompPOIList and RealCompPOIList return null afterwards.
			m_obj.POIList = null;
		}
		
		/// <summary>
		/// Marks this abutment through the DAL, then passes the same flag to every part reachable
		/// through the Real getters.
		/// </summary>
		public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
		{	
			// Without a DAL nothing is selected, not even this abutment.
			if(this.m_pDAL == null)
				return;

			this.m_pDAL.Selected(this, TF);

			IGirder pGirder = this.RealDiaphragm();
			if(pGirder != null)
			{
				pGirder.SelectAll(TF);
			}

			// Both the footing and the well foundation of the abutment's own foundation are
			// selected.
			ItemFdnInfo pFdtInfo = this.RealFoundationInfo();
			if(pFdtInfo != null)
			{
				IFooting pFtg = pFdtInfo.pFtg;
				if(pFtg != null)
				{
					pFtg.SelectAll(TF);
				}

				IWellFoundation pWellFdt = pFdtInfo.pWellFdt;
				if(pWellFdt != null)
				{
					pWellFdt.SelectAll(TF);
				}
			}

			IReinforcementItemList pReinforcementItemList = this.RealReinforcementItemList();
			if(pReinforcementItemList != null)
			{
				pReinforcementItemList.SelectAll(TF);
			}
			
			// Side 0 is the left wing wall and side 1 the right; for each, the wall and only the
			// footing of its foundation are selected.
			for(int side = 0; side <= 1; side++)
			{
				IWingWallItem pWingWallItem = this.RealWingWall(side == 0);
				if(pWingWallItem != null)
				{
					IWingWall pWall = pWingWallItem.RealWingWall();
					if(pWall != null)
					{
						pWall.SelectAll(TF);
					}				 

					ItemFdnInfo pWallFdnInfo = this.RealWingWallFoundationInfo(pWingWallItem);
					if(pWallFdnInfo != null)
					{
						IFooting pFtg = pWallFdnInfo.pFtg;
						if(pFtg != null)
						{
							pFtg.SelectAll(TF);
						}
					}
				}
			}
		}
		
		public virtual BaseType ObjModelData()
		{
			// Returns the live record, so changes a caller makes to it show up through this
			// adapter.
			return m_obj;
		}
		
		public virtual void ObjModelData(BaseType pObj)
		{
			// Replaces the record outright while keeping the unit settings; any other BaseType
			// throws InvalidCastException.
			m_obj = (DiaphragmAbutType) pObj;
		}
		
		#endregion
	}	
}
