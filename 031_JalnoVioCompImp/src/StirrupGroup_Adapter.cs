/*
 * Wraps a StirrupGroupType and converts between the caller's units and the stored form. Lengths
 * are kept in meters and areas in square meters, through the factor m_LengthFac computed in the
 * constructor. Integer properties are kept as strings and read back as 0 when null or empty.
 * Nested POI and path lists are exposed either as adapters over DAL-made copies (CompPOIList,
 * PathList) or as adapters over the stored objects (RealCompPOIList, RealPathList). The material
 * is held only as an ID that is resolved through the IDAL.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    public class StirrupGroup_Adapter : IStirrupGroup
    {
        private StirrupGroupType m_obj = new StirrupGroupType();
        private IDAL m_pDAL;
        private Length.Type m_LengthUnits;
        private double m_LengthFac;
        private Force.Type m_ForceUnits;
        private double m_ForceFac;
        
        public StirrupGroup_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // Number of meters in one caller length unit; every length getter divides by it and
            // every length setter multiplies by it.
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Meter);
            m_ForceUnits = ForceUnits;
            // Number of kips in one caller force unit; it is computed here but no member of this
            // class reads it.
            m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kip);
        }
        #region IObj Interface
        public virtual string Name()
        {
			string vv = "";
			string uu = m_obj.Name; 
            // A null stored name reads as an empty string.
            if (uu != null) vv = uu;
            return vv;
        }

        public virtual void Name(string name) { m_obj.Name = name; }
        #endregion

        #region IComponent Interface
        public virtual int IntervalIn()
        {
            int vv = 0;
            string uu = m_obj.IntervalIn;
            // A null or empty string reads as 0; non-numeric text throws FormatException from
            // Convert.ToInt32.
            if (uu != null && uu.Length > 0) vv = Convert.ToInt32(m_obj.IntervalIn);
            return vv;
        }
        public virtual void IntervalIn(int interval)
        {
            int i = interval;
            m_obj.IntervalIn = i.ToString();
        }

        public virtual int IntervalOut()
        {
            int vv = 0;
            string uu = m_obj.IntervalOut;
            if (uu != null && uu.Length > 0) vv = Convert.ToInt32(m_obj.IntervalOut);
            return vv;
        }
        public virtual void IntervalOut(int interval)
        {
            int i = interval;
            m_obj.IntervalOut = i.ToString();
        }

        public virtual ICompPOIList CompPOIList()
        {
            ICompPOIList pPOIList = null;
            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);

                // Returns null when no POI list is stored; otherwise the result owns a filled list
                // separate from this record.
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)pPOIList.ObjModelData(), m_obj.POIList);
            }

            return pPOIList;
        }

        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            CompPOIListType temp = new CompPOIListType();

            m_pDAL.CompPOIListTypeCopy(temp, (CompPOIListType)pPOIList.ObjModelData());

            // The group keeps a new list filled from the argument, not the caller's object.
            m_obj.POIList = temp;
        }
        #endregion

        #region IReinforcement Interface
        public virtual string ReinfType()
        {
            string vv = "";
            string uu = m_obj.ReinfType;
            if (uu != null) vv = uu;
            return vv;
        }
        public virtual void ReinfType(string reinfType) { m_obj.ReinfType = reinfType; }

        /// <summary>
        /// Length/m_LengthFac
        /// </summary>
        public virtual double ReinfDiameter() { return (m_obj.ReinfDiameter / m_LengthFac); }
        /// <summary>
        /// m_LengthFac*Length
        /// </summary>
        public virtual void ReinfDiameter(double reinfDiameter)
        {
            m_obj.ReinfDiameter = m_LengthFac * reinfDiameter;
            // Marks the diameter as set on the data object.
            m_obj.ReinfDiameterSpecified = true;
        }

        /// <summary>
        /// Length/(m_LengthFac*m_LengthFac)
        /// </summary>
        public virtual double ReinfArea() { return (m_obj.ReinfArea / (m_LengthFac * m_LengthFac)); }
        /// <summary>
        /// m_LengthFac*Length*m_LengthFac
        /// </summary>
        public virtual void ReinfArea(double reinfArea)
        {
            // Areas scale by the square of the length factor: with 0.0254 m per unit, an area of 1
            // is stored as 0.00064516.
            m_obj.ReinfArea = m_LengthFac * reinfArea * m_LengthFac;
            m_obj.ReinfAreaSpecified = true;
        }

        public virtual IMaterial ReinfMaterial()
        {
            IMaterial pMat = null;
            string uu = m_obj.MatRefID;
            if (uu != null && uu.Length > 0)
            {
                // Non-numeric MatRefID text throws FormatException; an empty ID returns null
                // without asking the DAL.
                int vv = Convert.ToInt32(m_obj.MatRefID);
                pMat = m_pDAL.GetMaterialByID(vv);
            }

            return pMat;
        }

        public virtual void ReinfMaterial(IMaterial pMat)
        {
            // Only the material's DAL ID is stored on the group, not the material object.
            int ID = m_pDAL.GetID(pMat);
            int i = ID;
            m_obj.MatRefID = i.ToString();

            // If the DAL does not yet hold a material with this ID, the material is added so that
            // ReinfMaterial() can resolve the reference later.
            if (m_pDAL.GetRealMaterialByID(ID) == null) m_pDAL.Add(pMat);
        }
        #endregion

        #region IReference Interface
        /// <summary>
        /// The cast maps by underlying numeric value, so RefTypes and OM_RefType must keep matching
        /// values.
        /// </summary>
        public virtual RefTypes RefType() { return (RefTypes)m_obj.RefType; }
        public virtual void RefType(RefTypes refType)
        {
            m_obj.RefType = (OM_RefType)refType;
            m_obj.RefTypeSpecified = true;
        }

        public virtual int RefNum()
        {
            int vv = 0;
            string uu = m_obj.RefNum;
            if (uu != null && uu.Length > 0) vv = Convert.ToInt32(m_obj.RefNum);
            return vv;
        }
        public virtual void RefNum(int refNum)
        {
            int i = refNum;
            m_obj.RefNum = i.ToString();
        }

        public virtual double RefStart()
        {
            // Reference positions are stored in meters and returned in caller units.
            return m_obj.RefStart / m_LengthFac;
        }
        public virtual void RefStart(double refStart)
        {
            m_obj.RefStart = m_LengthFac * refStart;
            m_obj.RefStartSpecified = true;
        }

        public virtual double RefEnd()
        {
            return m_obj.RefEnd / m_LengthFac;
        }
        public virtual void RefEnd(double refEnd)
        {
            m_obj.RefEnd = m_LengthFac * refEnd;
            m_obj.RefEndSpecified = true;
        }

        public virtual LocationMethodTypes RefLocatedBy() { return (LocationMethodTypes)m_obj.RefLocatedBy; }
        /// <summary>
        /// Converted by numeric value, as with RefType; this setter sets no Specified flag.
        /// </summary>
        public virtual void RefLocatedBy(LocationMethodTypes refLocatedBy) { m_obj.RefLocatedBy = (OM_LocationMethodType)refLocatedBy; }

        public virtual double StartLoc()
        {
            return m_obj.StartLoc / m_LengthFac;
        }
        public virtual void StartLoc(double startLoc)
        {
            m_obj.StartLoc = m_LengthFac * startLoc;
            m_obj.StartLocSpecified = true;
        }

        public virtual double EndLoc()
        {
            return m_obj.EndLoc / m_LengthFac;
        }
        public virtual void EndLoc(double endLoc)
        {
            m_obj.EndLoc = m_LengthFac * endLoc;
            m_obj.EndLocSpecified = true;
        }
        #endregion

        #region IStirrupGroup Interface
        public virtual double Spacing()
        {
            return m_obj.Spacing / m_LengthFac;
        }
        public virtual void Spacing(double spacing)
        {
            // Spacing is a length and uses the same meter conversion as the locations.
            m_obj.Spacing = m_LengthFac * spacing;
            m_obj.SpacingSpecified = true;
        }

        public virtual int NumberOfLegs()
        {
            int vv = 0;
            string uu = m_obj.NumberOfLegs;
            if (uu != null && uu.Length > 0) vv = Convert.ToInt32(m_obj.NumberOfLegs);
            return vv;
        }
        public virtual void NumberOfLegs(int legs)
        {
            int i = legs;
            // Stored as decimal text and parsed back by NumberOfLegs().
            m_obj.NumberOfLegs = i.ToString();
        }

        public virtual IPathList PathList()
        {
            IPathList pPathList = null;
            if (m_obj.PathList != null)
            {
                pPathList = new PathList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);

                // Returns an adapter over a filled copy, or null when the group has no path list.
                m_pDAL.PathListTypeCopy((PathListType)pPathList.ObjModelData(), m_obj.PathList);
            }

            return pPathList;
        }
        public virtual void PathList(IPathList pPathList)
        {
            PathListType temp = new PathListType();

            m_pDAL.PathListTypeCopy(temp, (PathListType)pPathList.ObjModelData());

            // The group keeps a new PathListType filled from the argument.
            m_obj.PathList = temp;
        }

        public virtual int ExtendsToDeck()
        {
            int vv = 0;
            string uu = m_obj.ExtendsToDeck;
            // Stored as text and returned as an int, with 0 when the text is empty or null.
            if (uu != null && uu.Length > 0) vv = Convert.ToInt32(m_obj.ExtendsToDeck);
            return vv;
        }
        public virtual void ExtendsToDeck(int isExtending)
        {
            int i = isExtending;
            m_obj.ExtendsToDeck = i.ToString();
        }

        public virtual int PartNumber()
        {
            int vv = 0;
            string uu = m_obj.PartNumber;
            if (uu != null && uu.Length > 0) vv = Convert.ToInt32(m_obj.PartNumber);
            return vv;
        }
        public virtual void PartNumber(int num)
        {
            int i = num;
            m_obj.PartNumber = i.ToString();
        }

        public virtual LedgeTypes LedgeType() { return (LedgeTypes)m_obj.LedgeType; }
        /// <summary>
        /// Converted by numeric value between LedgeTypes and OM_LedgeType.
        /// </summary>
        public virtual void LedgeType(LedgeTypes type) { m_obj.LedgeType = (OM_LedgeType)type; }

        public virtual int LayerNumber()
        {
            int vv = 0;
            string uu = m_obj.LayerNumber;
            if (uu != null && uu.Length > 0) vv = Convert.ToInt32(m_obj.LayerNumber);
            return vv;
        }
        public virtual void LayerNumber(int layer)
        {
            int i = layer;
            m_obj.LayerNumber = i.ToString();
        }
        #endregion

        #region IStirrupGroup_Adapter Interface
        public virtual ICompPOIList RealCompPOIList()
        {
            ICompPOIList pPOIList = null;
            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // Wraps the stored POI list itself, so edits through the result change this group.
                pPOIList.ObjModelData(m_obj.POIList);
            }

            return pPOIList;
        }

        public virtual IPathList RealPathList()
        {
            IPathList pPathList = null;
            if (m_obj.PathList != null)
            {
                pPathList = new PathList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // The returned PathList_Adapter works on this group's own list, so Add and Delete
                // calls on it change the group directly.
                pPathList.ObjModelData(m_obj.PathList);
            }

            return pPathList;
        }

        public virtual void DeleteAllPOIs()
        {
            // After this call CompPOIList() and RealCompPOIList() return null until a new list is
            // set.
            m_obj.POIList = null;
        }

        public virtual void SelectAll(bool TF)
        {
            if (m_pDAL != null)
            {
                // Selection is handled by the DAL; with no DAL the call does nothing.
                m_pDAL.Selected(this, TF);
            }
        }

        /// <summary>
        /// After this call PathList() and RealPathList() return null.
        /// </summary>
        public virtual void DeleteAllPaths() { m_obj.PathList = null; }
        #endregion

        public virtual BaseType ObjModelData() { return m_obj; }
        /// <summary>
        /// The cast throws InvalidCastException for any type other than StirrupGroupType. The
        /// object is shared with the caller, not copied.
        /// </summary>
        public virtual void ObjModelData(BaseType pObj) { m_obj = (StirrupGroupType)pObj; }
    }
}
