/*
 * Wraps a FaceType that holds four integer values, f1 to f4, each with a getter and a setter. It
 * takes no DAL or length units. Every value starts at 1 with its Specified flag false, and each
 * setter stores the value and sets its flag to true, so the flag tells a set value from the
 * default.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    public class Face_Adapter : IFace
    {
        private FaceType m_obj;

        public Face_Adapter()
        {
            m_obj = new FaceType();
            m_obj.Name = null; m_obj.PgmGen = false; m_obj.Selected = false; m_obj.SelectedSpecified = false; m_obj.ObjectID = null; m_obj.Health = OM_HealthType.Healthy; m_obj.ChangeLog = null; m_obj.OBMSyncID = null; m_obj.Any = null;

            m_obj.f1          = 1;          m_obj.f1Specified       = false;
            m_obj.f2          = 1;          m_obj.f2Specified       = false;
            m_obj.f3          = 1;          m_obj.f3Specified       = false;
            m_obj.f4          = 1;          m_obj.f4Specified       = false;
        }
        public virtual String Name()
        {
            String name = "";
            if ( m_obj.Name != null )
                name = m_obj.Name;
            return name;
        }
        public virtual void Name(String name)
        {
            m_obj.Name = name;
        }
        public virtual int F1()
        {
            // Returns the stored value whether or not f1Specified is set, so an unset value reads
            // as 1; F2 to F4 behave the same way.
            return m_obj.f1;
        }
        public virtual void F1(int f1)
        {
            m_obj.f1 = f1;
            m_obj.f1Specified = true;
        }
        public virtual int F2()
        {
            return m_obj.f2;
        }
        public virtual void F2(int f2)
        {
            m_obj.f2 = f2;
            m_obj.f2Specified = true;
        }
        public virtual int F3()
        {
            return m_obj.f3;
        }
        public virtual void F3(int f3)
        {
            m_obj.f3 = f3;
            m_obj.f3Specified = true;
        }
        public virtual int F4()
        {
            return m_obj.f4;
        }
        public virtual void F4(int f4)
        {
            m_obj.f4 = f4;
            m_obj.f4Specified = true;
        }



        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }
        public virtual void ObjModelData(BaseType pObj)
        {
            // Replaces the wrapped FaceType by reference, so the getters then read that object's
            // values. The cast throws for any other type.
            m_obj = (FaceType)pObj;
        }
    }
}
