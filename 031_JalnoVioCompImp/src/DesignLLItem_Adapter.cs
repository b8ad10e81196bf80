/*
 * Wraps one DesignLLItemType record and resolves its DesignLLRefID, a DesignLL's ID stored as
 * decimal text, back to a DesignLL through the IDAL given to the constructor. When a list adapter
 * installs its stored record through ObjModelData, every read and write here acts on that list
 * entry directly.
 */
using System;
using System.Runtime.InteropServices;
using JalnoVio.DAL;


namespace JalnoVio.Comp_Imp
{
    public class DesignLLItem_Adapter : IDesignLLItem
    {
            DesignLLItemType m_obj;
            IDAL m_pDAL;

            JalnoVio.EngrUnits.Length.Type m_LengthUnits;
            double                         m_LengthFac;
            JalnoVio.EngrUnits.Force.Type  m_ForceUnits;
            double                         m_ForceFac;

            public DesignLLItem_Adapter(IDAL pDAL,
                JalnoVio.EngrUnits.Length.Type LengthUnits,
                JalnoVio.EngrUnits.Force.Type ForceUnits)
            {
                // A new item starts empty, with Health set to Broken and no DesignLL reference.
                this.m_obj = new DesignLLItemType();
                m_obj.Name = null;
               m_obj.PgmGen = false;
               m_obj.Selected = false;
               m_obj.SelectedSpecified = false;
               m_obj.ObjectID = null;
               m_obj.Health = OM_HealthType.Broken;
               m_obj.ChangeLog = null;
               m_obj.Any = null;
               m_obj.OBMSyncID = null;
               
               m_obj.DesignLLRefID = null;
                


               m_pDAL = pDAL;
            }

       
            
            //***********************

            public virtual string Name()
            {
                 // Returns an empty string, never null.
                 string rname="";
            string iname=m_obj.Name;
            if (iname != null)
                rname=iname;    
            return rname;
            }



            public virtual void Name(string name)
            {
                m_obj.Name = name;
            }



        //***********************

            public virtual JalnoVio.DAL.IDesignLL DesignLL()
            {
            // A null or empty reference yields null without calling the DAL. Otherwise
            // Convert.ToInt32 parses the text and throws FormatException if it is not numeric.
            string sval = m_obj.DesignLLRefID;
            JalnoVio.DAL.IDesignLL RetVal =  null;
            if (sval != null)
                {if (sval.Length > 0)
            {

            Int32 iRef = System.Convert.ToInt32(m_obj.DesignLLRefID);
            
            RetVal = m_pDAL.GetDesignLLByID(iRef);
            
            }
           }
            
            return RetVal;
            }

 
        public virtual void DesignLL(JalnoVio.DAL.IDesignLL pDesignLL)                // set the DesignLL  - set the ID
            {

            
            // The reference becomes the DAL's ID for pDesignLL written in decimal, so ID 42 is
            // stored as "42".
            Int32 ID = m_pDAL.GetID(pDesignLL);

            Int32 i = ID;
                  string str = i.ToString();



            // The lookup runs before the reference is written. When no DesignLL with that ID is
            // found, pDesignLL is added to the DAL; the reference is set either way.
            JalnoVio.DAL.IDesignLL pTemp = m_pDAL.GetRealDesignLLByID(ID);
    
            m_obj.DesignLLRefID = str;

             if (pTemp == null)
                m_pDAL.Add(pDesignLL);


                        }

    




        public virtual JalnoVio.DAL.IDesignLL RealDesignLL()            // non Adapter version of DesignLL   
            {
                
            
            // Parses the reference in the same way as DesignLL(), but resolves it through
            // GetRealDesignLLByID instead of GetDesignLLByID.
            string sval = m_obj.DesignLLRefID;
            JalnoVio.DAL.IDesignLL RetVal =  null;
            if (sval != null)
                {if (sval.Length > 0)
                    {

                    Int32 iRef = System.Convert.ToInt32(m_obj.DesignLLRefID);
           
                    RetVal = m_pDAL.GetRealDesignLLByID(iRef);
           
                    }
                }
            
            return RetVal;


            }


            public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
            {
                if (m_pDAL != null)
                {
                    // Only this item is marked; there are no children to visit.
                    m_pDAL.Selected(this, TF);
                }
            }

            public virtual BaseType ObjModelData()
            {
                return m_obj;
            }

            public virtual void ObjModelData(BaseType pObj)
            {
                // The cast throws InvalidCastException for other record types. The list's GetReal
                // methods pass their stored entry here.
                m_obj = (DesignLLItemType)pObj;
            }

    } // end bros

}
