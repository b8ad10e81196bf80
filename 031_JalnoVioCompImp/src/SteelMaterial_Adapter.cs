/*
 * Wraps a SteelMaterialType record behind ISteelMaterial, scaling stress and density values
 * between the caller's force and length units and the stored units. All factors are built once in
 * the constructor from one length factor and one force factor. Every getter divides by the same
 * factor its setter multiplies by. The Poisson ratio, the thermal coefficient and the ultimate
 * strain pass through unscaled. Each setter raises the field's Specified flag so the XmlSerializer
 * writes the value.
 */
using System;
using System.Linq;

// needed for COM implementation
using System.Runtime.InteropServices;

using JalnoVio.DAL;
using JalnoVio.EngrUnits;

// 'generated' files created from C Sharp Xml Serializer

namespace JalnoVio.Comp_Imp
{
   public class SteelMaterial_Adapter : ISteelMaterial
   {
	   // data
      private SteelMaterialType m_obj;
      IDAL m_pDAL;

      // units
      private Length.Type m_LengthUnits;
      private double m_LengthFac;
      private Force.Type m_ForceUnits;
      private double m_ForceFac;
      private double m_AreaFac;
      private double m_VolumeFac;
      private double m_StressFac;
      private double m_DensityFac;

      public SteelMaterial_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
      {
         // Only the base fields and fy, fu and epsu are set here. The moduli, Poisson ratio,
         // density, thermal coefficient and YieldStress keep whatever SteelMaterialType starts
         // with.
         m_obj = new SteelMaterialType();
         m_obj.Name = null;
         m_obj.PgmGen = false;
         m_obj.Selected = false;
         m_obj.SelectedSpecified = false;
         m_obj.ObjectID = null;
         m_obj.Health = OM_HealthType.Healthy;
         m_obj.ChangeLog = null;
         m_obj.Any = null;
         m_obj.OBMSyncID = null;
         m_obj.fy = 0;
         m_obj.fySpecified = false;
         m_obj.fu = 0;
         m_obj.fuSpecified = false;
         m_obj.epsu = 0;
         m_obj.epsuSpecified = false;

         m_pDAL = pDAL;

         m_LengthUnits = LengthUnits;
         m_LengthFac = Length.As(1, LengthUnits, Length.Type.Millimeter);

			m_ForceUnits = ForceUnits;
         m_ForceFac = Force.As(1, ForceUnits, Force.Type.Newton);

			m_AreaFac = m_LengthFac * m_LengthFac;
			m_VolumeFac = m_LengthFac * m_LengthFac * m_LengthFac;
			// Area is the length factor squared and volume is the length factor cubed. For
			// example, force and length factors of 1000 give area 1e6, volume 1e9, stress 0.001
			// and density 1e-6, so setting a stress of 250 stores 0.25.
			m_StressFac = m_ForceFac / m_AreaFac;
			m_DensityFac = m_ForceFac / m_VolumeFac;
      }


      // ILeapComp
      public virtual string Name()
      {
         string val = "";
         string name = m_obj.Name;
         if (name != null)
         {
            val = name;
         }
         return val;
      }
      public virtual void Name(string name)
      {
         m_obj.Name = name;
      }

      public virtual double ElasticModulus()
      {
         double val = m_obj.ElasticModulus;
         // The Specified flag is not consulted, so an unset modulus reads as whatever value is
         // stored.
         return val / m_StressFac;
      }
      public virtual void ElasticModulus(double e)
      {
         m_obj.ElasticModulus = m_StressFac * e;
         m_obj.ElasticModulusSpecified = true;
      }
      public virtual double ElasticModulusI()
      {
         double val = m_obj.ElasticModulusI;
         return val / m_StressFac;
      }
      public virtual void ElasticModulusI(double e)
      {
         m_obj.ElasticModulusI = m_StressFac * e;
         m_obj.ElasticModulusISpecified = true;
      }
      public virtual double ElasticModulusD()
      {
         double val = m_obj.ElasticModulusD;
         return val / m_StressFac;
      }
      public virtual void ElasticModulusD(double e)
      {
         m_obj.ElasticModulusD = m_StressFac * e;
         m_obj.ElasticModulusDSpecified = true;
      }
      public virtual double ElasticModulusInt()
      {
         double val = m_obj.ElasticModulusInt;
         return val / m_StressFac;
      }
      public virtual void ElasticModulusInt(double e)
      {
         m_obj.ElasticModulusInt = m_StressFac * e;
         m_obj.ElasticModulusIntSpecified = true;
      }
      public virtual double PoissonRatio()
      {
         double val = m_obj.PoissonRatio;
         // The ratio is dimensionless, so no unit factor applies.
         return val;
      }
      public virtual void PoissonRatio(double ratio)
      {
         m_obj.PoissonRatio = ratio;
         m_obj.PoissonRatioSpecified = true;
      }
      public virtual double Density()
      {
         double val = m_obj.Density;
         return val / m_DensityFac;
      }
      public virtual void Density(double density)
      {
         m_obj.Density = m_DensityFac * density;
         m_obj.DensitySpecified = true;
      }
      public virtual double ThermalCoeff()
      {
         double val = m_obj.ThermalCoeff;
         return val;
      }
      public virtual void ThermalCoeff(double coeff)
      {
         m_obj.ThermalCoeff = coeff;
         m_obj.ThermalCoeffSpecified = true;
      }
      public virtual double YieldStress()
      {
         // YieldStress and YieldStrength are backed by separate fields (YieldStress and fy), so
         // setting one leaves the other unchanged.
         double val = m_obj.YieldStress;
         return val / m_StressFac;
      }
      public virtual void YieldStress(double yield)
      {
         m_obj.YieldStress = m_StressFac * yield;
         m_obj.YieldStressSpecified = true;
      }

      public virtual double YieldStrength()
      {
         double val = m_obj.fy;
         return val / m_StressFac;
      }
      public virtual void YieldStrength(double fy)
      {
         m_obj.fy = m_StressFac * fy;
         m_obj.fySpecified = true;
      }
      public virtual double UltStrength()
      {
         double val = m_obj.fu;
         return val / m_StressFac;
      }
      public virtual void UltStrength(double fu)
      {
         m_obj.fu = m_StressFac * fu;
         m_obj.fuSpecified = true;
      }
      public virtual double UltStrain()
      {
         // Strain is stored and returned unscaled.
         double val = m_obj.epsu;
         return val;
      }
      public virtual void UltStrain(double epsu)
      {
         m_obj.epsu = epsu;
         m_obj.epsuSpecified = true;
      }

      public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
      {
         // Marks only this material; the null-conditional call skips selection when no DAL was
         // given.
         m_pDAL?.Selected(this, TF);
      }
      public virtual BaseType ObjModelData()
      {
         return m_obj;
      }
      public virtual void ObjModelData(BaseType pObj)
      {
         // Replaces the backing record; an argument that is not a SteelMaterialType throws
         // InvalidCastException.
         m_obj = (SteelMaterialType)pObj;
      }
   }
}
