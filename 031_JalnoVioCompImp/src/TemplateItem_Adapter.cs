/*
 * Wraps a TemplateItemType record behind ITemplateItem, exposing a name, strand count, distance
 * from bottom and spacing. Each numeric setter also raises the matching Specified flag.
 */
using System;
using JalnoVio.ObjModel;

#pragma warning disable 108
namespace JalnoVio.Comp_Imp
{
    public class TemplateItem_Adapter : JalnoVio.DAL.ITemplateItem
    {
        private TemplateItemType m_obj;
        private JalnoVio.DAL.IDAL m_pDAL;
        private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
        private double m_LengthFac;

        public TemplateItem_Adapter(JalnoVio.DAL.IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits)
        {
			this.m_obj = new TemplateItemType();

            m_obj.Name  = null;
            m_obj.PgmGen  = false;
            m_obj.Selected  = false;
            m_obj.SelectedSpecified  = false;
            m_obj.ObjectID  = null;
            m_obj.Health  = OM_HealthType.Uninitialized;
            m_obj.ChangeLog  = null;
            m_obj.Any  = null;
            m_obj.OBMSyncID  = null;
			// All Specified flags start false, and DistFromBottom and Spacing start at 0.
			this.m_obj.NrStrandsSpecified  = false;
			this.m_obj.DistFromBottom  = 0;
			this.m_obj.DistFromBottomSpecified  = false;
			this.m_obj.Spacing  = 0;
			this.m_obj.SpacingSpecified  = false;
            this.m_pDAL = pDAL;
            this.m_LengthUnits = LengthUnits;
            this.m_LengthFac = JalnoVio.EngrUnits.Length.As(1, LengthUnits, JalnoVio.EngrUnits.Length.Type.Inch);
        }

        public virtual string Name()
        {
            string retVal = "";
            if (this.m_obj.Name != null)
                retVal = this.m_obj.Name;
            return retVal;
        }

        public virtual void Name(string name)
        {
            this.m_obj.Name = name;
        }

        public virtual int NrStrands()
        {
            // Getters return the raw value whatever the Specified flag says, so an unset spacing
            // or distance reads as 0.
            return this.m_obj.NrStrands;
        }

        public virtual void NrStrands(int num)
        {
            this.m_obj.NrStrands = num;
            // Raising the flag marks the strand count as set, even when the value is 0.
            this.m_obj.NrStrandsSpecified = true;
        }

        public virtual double DistFromBottom()
        {
            return this.m_obj.DistFromBottom;
        }

        public virtual void DistFromBottom(double dist)
        {
            this.m_obj.DistFromBottom = dist;
            this.m_obj.DistFromBottomSpecified = true;
        }

        public virtual double Spacing()
        {
            return this.m_obj.Spacing;
        }

        public virtual void Spacing(double spacing)
        {
            this.m_obj.Spacing = spacing;
            this.m_obj.SpacingSpecified = true;
        }

        public virtual void SelectAll(Boolean TF)
        {
            if (this.m_pDAL != null)
            {
                // Only this item is marked selected, through the DAL. Nothing happens while the
                // DAL is null.
                this.m_pDAL.Selected(this, TF);
            }
        }

        public virtual JalnoVio.ObjModel.BaseType ObjModelData()
        {
            return this.m_obj;
        }

        public virtual void ObjModelData(JalnoVio.ObjModel.BaseType pObj)
        {
            // Replaces the wrapped record without copying. Any object that is not a
            // TemplateItemType throws InvalidCastException.
            this.m_obj = (TemplateItemType)pObj;
        }
    }
}
