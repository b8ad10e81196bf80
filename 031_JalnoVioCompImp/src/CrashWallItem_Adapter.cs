/*
 * Wraps a CrashWallItemType model object behind ICrashWallItem and turns its text-held fields into
 * typed values. Coordinates cross the boundary through m_LengthFac: setters multiply the caller's
 * value by it before storing, and getters divide by it. The crash wall link is stored as an ID
 * string and is resolved through the IDAL on each read. ObjModelData swaps the wrapped object, so
 * an adapter can be pointed at an existing model item instead of the empty one the constructor
 * builds.
 */
using System;
using System.Runtime.InteropServices;
using JalnoVio.DAL;

namespace JalnoVio.Comp_Imp
{
	public class CrashWallItem_Adapter : ICrashWallItem
    {
        CrashWallItemType m_obj;
		IDAL m_pDAL;
		JalnoVio.EngrUnits.Length.Type m_LengthUnits;
		/// <summary>
		/// Result of converting 1.0 from the caller's length units to Foot. Stored coordinates are
		/// the caller's values multiplied by this factor.
		/// </summary>
		double m_LengthFac;
        
		public CrashWallItem_Adapter(IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits)
		{
			m_obj = new CrashWallItemType();

			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Uninitialized;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;
            m_obj.CrashWallRefID = null;
            m_obj.ElevTop = null;
            m_obj.AttachmentPoint = null;
		    m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
            m_LengthFac = JalnoVio.EngrUnits.Length.As(1.0, LengthUnits, JalnoVio.EngrUnits.Length.Type.Foot);
        }

		#region ICrashWallItem Members

        public string Name()
        {
            string sReturn = "";
            string sTemp;
            sTemp = m_obj.Name;
            if( sTemp != null ) { sReturn = sTemp; }
            return sReturn;
        }

        public void Name(string name)
        {
            m_obj.Name = name;
        }

        public double RotationAngle()
        {
            return m_obj.RotationAngle;
        }

        public void RotationAngle(double factor)
        {
            m_obj.RotationAngle = factor;
        }

        public ICrashWall CrashWall()
        {
            ICrashWall pCrashWall = null;
            string sTemp;
            // The reference is kept as text. A null or empty ID yields null. Otherwise the text is
            // parsed and looked up through GetCrashWallByID, and text that is not a whole number
            // throws FormatException.
            sTemp = m_obj.CrashWallRefID;
            if (sTemp != null && sTemp.Length > 0)
            {
                int id = Convert.ToInt32(m_obj.CrashWallRefID);
                pCrashWall = m_pDAL.GetCrashWallByID(id);
            }
            return pCrashWall;            
        }

        public void CrashWall(ICrashWall pCrashWall)
        {
            // The stored reference is the ID the DAL reports for the argument. The crash wall is
            // then added to the DAL only when it is non-null and GetRealCrashWallByID finds
            // nothing for that ID, so passing one the DAL already holds adds nothing.
            int id = m_pDAL.GetID(pCrashWall);
            int iTemp = id;
            m_obj.CrashWallRefID = iTemp.ToString();
            if (pCrashWall != null && m_pDAL.GetRealCrashWallByID(id) == null)
            {
                m_pDAL.Add(pCrashWall);
            }          
        }

        public int CrashWallRefID()
        {
            string sTemp;
            int iReturn = 0;
            sTemp = m_obj.CrashWallRefID;
            if (sTemp != null && sTemp.Length > 0)
                iReturn = Convert.ToInt32(m_obj.CrashWallRefID);
            return iReturn;     
        }

        public void CrashWallRefID(int factor)
        {
            int iTemp = factor;
            m_obj.CrashWallRefID = iTemp.ToString();
        }

        public IElevationSpecification ElevTop()
        {
            IElevationSpecification pElevSpec = null;
            // The returned adapter is built over the stored ElevTop object using this item's
            // length units. Null is returned when no top elevation is set.
            if (m_obj.ElevTop != null)
            {
                pElevSpec = new ElevationSpecification_Adapter(m_pDAL,
                    m_LengthUnits);
                pElevSpec.ObjModelData(m_obj.ElevTop);
            }
            return pElevSpec;
        }

        public void ElevTop(IElevationSpecification pElevSpec)
        {
            ElevationSpecificationType objElevSpec = null;
            // A null argument clears ElevTop. Otherwise a fresh ElevationSpecificationType is
            // filled by ElevationSpecificationTypeCopy from the argument's data, and that fresh
            // object is what the item keeps.
            if (pElevSpec != null)
            {
                objElevSpec = new ElevationSpecificationType();
                m_pDAL.ElevationSpecificationTypeCopy(objElevSpec,
                    (ElevationSpecificationType)pElevSpec.ObjModelData());
            }
            m_obj.ElevTop = objElevSpec;
        }

        public ICoord AttachmentPoint()
        {
            // The stored form is three numbers separated by single spaces, in invariant culture,
            // e.g. "3 4.5 0". With m_LengthFac at 2.0 this reads back as X 1.5, Y 2.25, Z 0.
            Char[] delim = new Char[] { ' ' };
            String[] sVal;
            ICoord pCord = null;
            string sResult = m_obj.AttachmentPoint;
            if (sResult != null)
            {
                sVal = sResult.Split(delim);
                // Any other part count returns null; for example, a doubled space in "3  4.5 0"
                // splits into four parts. An empty part leaves that coordinate as the new
                // Coord_Adapter has it.
                if (sVal.Length == 3)
                {
                    System.Globalization.CultureInfo ic =
                        System.Globalization.CultureInfo.InvariantCulture;
                    pCord = new Coord_Adapter(m_LengthUnits);
                    if (sVal[0].Length > 0)
                        pCord.X(Convert.ToDouble(sVal[0], ic)/ m_LengthFac);
                    if (sVal[1].Length > 0)
                        pCord.Y(Convert.ToDouble(sVal[1], ic)/ m_LengthFac);
                    if (sVal[2].Length > 0)
                        pCord.Z(Convert.ToDouble(sVal[2], ic)/ m_LengthFac);
                }
            }
            return pCord;            
        }
        public void AttachmentPoint(ICoord pAttachPoint)
        {
            if (pAttachPoint != null)
            {
                System.Globalization.CultureInfo ic =
                    System.Globalization.CultureInfo.InvariantCulture;
                // Writes the reverse of the reader: each coordinate is multiplied by m_LengthFac
                // and formatted in invariant culture, so a decimal point is used whatever the
                // current culture. A null point clears the field.
                System.Text.StringBuilder strBuilder =
                    new System.Text.StringBuilder(
                    Convert.ToString(pAttachPoint.X()* m_LengthFac, ic));
                strBuilder.Append(" ");
                strBuilder.Append(Convert.ToString(pAttachPoint.Y()* m_LengthFac, ic));
                strBuilder.Append(" ");
                strBuilder.Append(Convert.ToString(pAttachPoint.Z()* m_LengthFac, ic));
                m_obj.AttachmentPoint = strBuilder.ToString();
            }
            else
            {
                m_obj.AttachmentPoint = null;
            }
        }
        public RebarPatterns RebarPattern()
        {
            // Casts between enums by underlying value without reading RebarPatternSpecified, so an
            // item whose pattern was never set yields the member with value 0. The setter is what
            // raises the Specified flag.
            return (RebarPatterns)m_obj.RebarPattern;
        }

        public void RebarPattern(RebarPatterns type)
        {
            m_obj.RebarPattern = (OM_RebarPattern)type;
            m_obj.RebarPatternSpecified = true;
        }

        public RebarOrientations RebarOrientation()
        {
            return (RebarOrientations)m_obj.RebarOrientation;
        }

        public void RebarOrientation(RebarOrientations type)
        {
            m_obj.RebarOrientation = (OM_RebarOrientation)type;
            m_obj.RebarOrientationSpecified = true;
        }

        public ICrashWall RealCrashWall()
        {
            ICrashWall pCrashWall = null;
            string sTemp;
            sTemp = m_obj.CrashWallRefID;
            if (sTemp != null && sTemp.Length > 0)
            {
                int id = Convert.ToInt32(m_obj.CrashWallRefID);
                pCrashWall = m_pDAL.GetRealCrashWallByID(id);
            }
            return pCrashWall;
        }

        public void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            IDAL dal = m_pDAL;
            // Marks this item through the DAL first, then passes the same flag to the referenced
            // crash wall, which cascades further. A null DAL does nothing, and a missing reference
            // stops after this item.
            if (dal != null)
            {
                dal.Selected(this, TF);

                ICrashWall crashWall = RealCrashWall();
                if (crashWall != null)
                    crashWall.SelectAll(TF);
            }
        }

        #endregion

		#region ILeapComp Members

        public BaseType ObjModelData()
        {
            return m_obj;
        }

        public void ObjModelData(BaseType pObj)
        {
            // Replaces the wrapped object. Anything that is not a CrashWallItemType throws
            // InvalidCastException.
            m_obj = (CrashWallItemType)pObj;
        }

        #endregion
    }
}
