/*
 * Wraps a SectPathType and converts its location between the caller's length unit and meters, the
 * unit in which it is stored. Its nested PathPointListType is exposed two ways: SectPath returns
 * an adapter over a DAL-made copy, and RealSectPath wraps the stored object itself. Integer fields
 * are kept as strings, and setters of optional values also set the matching Specified flag.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    public class SectPath_Adapter : ISectPath
    {
        private SectPathType m_obj = new SectPathType();
        private IDAL m_pDAL;
        private Length.Type m_LengthUnits;
        private double m_LengthFac;
        private Force.Type m_ForceUnits;
        private double m_ForceFac;
        
        public SectPath_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Meter);
            m_ForceUnits = ForceUnits;
            m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kip);
        }
        #region IObj Interface
        public virtual string Name()
        {
			string vv = "";
			string uu = m_obj.Name; 
            if (uu != null) vv = uu;
            return vv;
        }

        public virtual void Name(string name) { m_obj.Name = name; }
        #endregion

        #region ISectPath Interface
        /// <summary>
        /// Stored values are in meters. If one caller unit is 0.3048 m, a stored 3.048 reads back
        /// as 10.
        /// </summary>
        public virtual double Location() { return m_obj.Location/m_LengthFac; }
        public virtual void Location(double loc) 
        { 
            m_obj.Location=m_LengthFac*loc; 
            // Without this flag the Location value would not be marked as set on the data object.
            m_obj.LocationSpecified = true;
        }

        public virtual IPathPointList SectPath()
        {
            IPathPointList pPath = null;

            if (m_obj.SectPath != null)
            {
                pPath = new PathPointList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                
                // Returns null when no path is stored; otherwise the adapter holds its own filled
                // list, so edits to it do not reach this record.
                m_pDAL.PathPointListTypeCopy((PathPointListType)pPath.ObjModelData(), m_obj.SectPath);
            }

            return pPath;
        }
        public virtual void SectPath(IPathPointList pPath)
        {
            PathPointListType temp = new PathPointListType();

            m_pDAL.PathPointListTypeCopy(temp, (PathPointListType)pPath.ObjModelData());

            // Stores a new object filled from the argument, so later changes to pPath are not seen
            // here.
            m_obj.SectPath = temp;
        }

        public virtual int RecallSectPathPos()
        {
            int vv = 0;
            string uu = m_obj.RecallSectPathPos;
            // A null or empty string reads as 0; non-numeric text throws FormatException.
            if (uu!=null && uu.Length > 0) vv = Convert.ToInt32(m_obj.RecallSectPathPos);
            return vv;
        }
        public virtual void RecallSectPathPos(int objID)
        {
            int i = objID;
            m_obj.RecallSectPathPos = i.ToString();
        }

        public virtual bool IsLocFromEnd()
        {
            return m_obj.IsLocFromEnd;
        }
        public virtual void IsLocFromEnd(bool flag)
        {
            m_obj.IsLocFromEnd=flag;
            m_obj.IsLocFromEndSpecified=true;
        }
        #endregion 

        #region ISectPath_Adapter Interface

        public virtual IPathPointList RealSectPath()
        {
            IPathPointList pPath = null;

            if (m_obj.SectPath != null)
            {
                pPath = new PathPointList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                
                // Wraps the stored list itself, so changes through the result modify this record.
                pPath.ObjModelData(m_obj.SectPath);
            }

            return pPath;
        }

        public virtual void SelectAll(bool TF)
        {
            if (m_pDAL != null)
            {
                // Selection is handled by the DAL for this adapter; with no DAL the call does
                // nothing.
                m_pDAL.Selected(this, TF);
            }
        }
        #endregion

        public virtual BaseType ObjModelData() { return m_obj; }
        public virtual void ObjModelData(BaseType pObj) { m_obj = (SectPathType)pObj; }
    }
}
