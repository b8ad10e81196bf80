/*
 * Wraps a RefCompItemType record behind IRefCompItem: a named reference with a spacing to the next
 * item and a position. Each getter reads a record field and each setter writes one. Position is
 * held in the record as text and converted in both directions, and setting SpacingToNext also
 * raises its Specified flag. ObjModelData hands out or swaps in the wrapped record itself.
 */
using System;

using JalnoVio.DAL;

namespace JalnoVio.Comp_Imp
{
    public class RefCompItem_Adapter : IRefCompItem
    {
        private RefCompItemType m_obj;

        public RefCompItem_Adapter()
        {
            m_obj = new RefCompItemType();
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;

            m_obj.RefName = null;
            // The spacing starts at 0 with its flag down, so reading it before any set returns 0.
            m_obj.SpacingToNext = 0;
            m_obj.SpacingToNextSpecified = false;
            m_obj.Position = null;
        }

        public virtual string Name()
        {
            string name = "";
            if (m_obj.Name != null) name = m_obj.Name;
            return name;
        }

        public virtual void Name(String name)
        {
            m_obj.Name = name;
        }

        public virtual string RefName()
        {
            string name = "";
            if (m_obj.RefName != null) name = m_obj.RefName;
            return name;
        }

        public virtual void RefName(String name)
        {
            m_obj.RefName = name;
        }

        public virtual double SpacingToNext()
        {
            // Returned exactly as stored, with no unit factor applied.
            return m_obj.SpacingToNext;
        }

        public virtual void SpacingToNext(double spacing)
        {
            m_obj.SpacingToNext = spacing;
            // The flag marks the spacing as explicitly set, but the getter ignores it.
            m_obj.SpacingToNextSpecified = true;
        }

        public virtual int Position()
        {
            String s = null;
            int pos = 0;
            s = m_obj.Position;
            // Unset or empty text reads as position 0, and non-numeric text makes Convert.ToInt32
            // throw. Example: Position(7) stores "7", and Position() parses that back to 7.
            if (s != null && s.Length > 0) pos = Convert.ToInt32(m_obj.Position);
            return pos;
        }

        public virtual void Position(int pos)
        {
            int val = pos;
            m_obj.Position = val.ToString();
        }

        //Add to get the code generator automatically work
        // Please use mannually
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }
        public virtual void ObjModelData(BaseType pObj)
        {
            // The cast throws InvalidCastException for any BaseType that is not a RefCompItemType.
            m_obj = (RefCompItemType)pObj;
        }
    }
}
