/*
 * Wraps a TDConcreteMaterialType record behind ITDConcreteMaterial, converting strengths, moduli
 * and densities between the caller's force and length units and the stored units. Strains, ratios,
 * humidity, creep and shrinkage factors and ages pass through unchanged. The constructor builds
 * every factor once from one length factor and one force factor, and each getter divides by the
 * factor its setter multiplies by. Setters raise the matching Specified flag so the XmlSerializer
 * writes the value, but getters ignore that flag. Only ConcreteDensity exposes its flag, so
 * callers can tell an unset density from one set to zero.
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
   public class TDConcreteMaterial_Adapter : ITDConcreteMaterial
   {
	   // data
      private TDConcreteMaterialType m_obj;
      IDAL m_pDAL;

      // units
      private Length.Type m_LengthUnits;
      /// <summary>
      /// Result of Length.As(1, m_LengthUnits, Millimeter); the area and volume factors are its
      /// square and cube.
      /// </summary>
      private double m_LengthFac;
      private Force.Type m_ForceUnits;
      private double m_ForceFac;
      private double m_AreaFac;
      private double m_VolumeFac;
      /// <summary>
      /// Force factor over area factor. With both base factors at 1000 this is 0.001, so an fc of
      /// 30000 is stored as 30 and read back as 30000.
      /// </summary>
      private double m_StressFac;
      /// <summary>
      /// Force factor over volume factor. With both base factors at 1000 this is 1000 / 1e9 = 1e-6,
      /// so a density of 2400 is stored as 0.0024.
      /// </summary>
      private double m_DensityFac;

      public TDConcreteMaterial_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
      {
         // Strengths, strains and curing inputs start at zero with their Specified flags false.
         // The three type enums start at I, Moist and Normal but are left unspecified, so none of
         // these is serialized until set. ElasticModulus, PoissonRatio, Density, ThermalCoeff,
         // YieldStress, the other moduli and concreteDensity are not set here.
         m_obj = new TDConcreteMaterialType();
         m_obj.Name = null;
         m_obj.PgmGen = false;
         m_obj.Selected = false;
         m_obj.SelectedSpecified = false;
         m_obj.ObjectID = null;
         m_obj.Health = OM_HealthType.Healthy;
         m_obj.ChangeLog = null;
         m_obj.Any = null;
         m_obj.OBMSyncID = null;
         m_obj.fci = 0;
         m_obj.fciSpecified = false;
         m_obj.fcd = 0;
         m_obj.fcdSpecified = false;
         m_obj.fcint = 0;
         m_obj.fcintSpecified = false;
         m_obj.fc = 0;
         m_obj.fcSpecified = false;
         m_obj.fcm = 0;
         m_obj.fcmSpecified = false;
         m_obj.fctk = 0;
         m_obj.fctkSpecified = false;
         m_obj.epcu = 0;
         m_obj.epcuSpecified = false;
         m_obj.TypeOfConcrete = OM_ConcreteType.I;
         m_obj.TypeOfConcreteSpecified = false;
         m_obj.TypeOfCuring = OM_ConcreteCureType.Moist;
         m_obj.TypeOfCuringSpecified = false;
         m_obj.TypeOfWeight = OM_ConcreteWeightType.Normal;
         m_obj.TypeOfWeightSpecified = false;
         m_obj.Humidity = 0;
         m_obj.HumiditySpecified = false;
         m_obj.UltimateShrinkageStrain = 0;
         m_obj.UltimateShrinkageStrainSpecified = false;
         m_obj.UltimateCreepFactor = 0;
         m_obj.UltimateCreepFactorSpecified = false;
         m_obj.AB_Ratio = 0;
         m_obj.AB_RatioSpecified = false;
         m_obj.S_Factor = 0;
         m_obj.S_FactorSpecified = false;
         m_obj.CuringAge = 0;
         m_obj.CuringAgeSpecified = false;
         m_obj.EnterAge = 0;
         m_obj.EnterAgeSpecified = false;

         m_pDAL = pDAL;

         m_LengthUnits = LengthUnits;
         m_LengthFac = Length.As(1, LengthUnits, Length.Type.Millimeter);

			m_ForceUnits = ForceUnits;
         m_ForceFac = Force.As(1, ForceUnits, Force.Type.Newton);

			m_AreaFac = m_LengthFac * m_LengthFac;
			m_VolumeFac = m_LengthFac * m_LengthFac * m_LengthFac;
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
         // An unset modulus is not detected; the stored value is divided and returned as is.
         return val / m_StressFac;
      }
      public virtual void ElasticModulus(double e)
      {
         m_obj.ElasticModulus = m_StressFac * e;
         m_obj.ElasticModulusSpecified = true;
      }
      public virtual double PoissonRatio()
      {
         double val = m_obj.PoissonRatio;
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
         double val = m_obj.YieldStress;
         return val / m_StressFac;
      }
      public virtual void YieldStress(double yield)
      {
         m_obj.YieldStress = m_StressFac * yield;
         m_obj.YieldStressSpecified = true;
      }


		/// <summary>
		/// FCI, FCD, FCINT, FC, FCM and FCTK all use the stress factor. Each is stored in its own
		/// lowercase field, so every strength is independent of the others.
		/// </summary>
		public virtual double FCI()
      {
         double val = m_obj.fci;
         return val / m_StressFac;
      }
      public virtual void FCI(double fci)
      {
         m_obj.fci = m_StressFac * fci;
         m_obj.fciSpecified = true;
      }

		public virtual double FCD()
      {
          double val = m_obj.fcd;
           return val / m_StressFac;
      }
      public virtual void FCD(double fcd)
      {
          m_obj.fcd = m_StressFac * fcd;
         m_obj.fcdSpecified = true;
      }

		public virtual double FCINT()
      {
          double val = m_obj.fcint;
          return val / m_StressFac;
      }
      public virtual void FCINT(double fcint)
      {
          m_obj.fcint = m_StressFac * fcint;
          m_obj.fcintSpecified = true;
      }

		public virtual double FC()
      {
          double val = m_obj.fc;
          return val / m_StressFac;
      }
      public virtual void FC(double fc)
      {
          m_obj.fc = m_StressFac * fc;
          m_obj.fcSpecified = true;
      }

		public virtual double FCM()
      {
          double val = m_obj.fcm;
          return val / m_StressFac;
      }
      public virtual void FCM(double fcm)
      {
          m_obj.fcm = m_StressFac * fcm;
          m_obj.fcmSpecified = true;
      }

      public virtual double FCTK()
      {
         double val = m_obj.fctk;
         return val / m_StressFac;
      }
      public virtual void FCTK(double fctk)
      {
          m_obj.fctk = m_StressFac * fctk;
         m_obj.fctkSpecified = true;
      }

		public virtual double EPCU()
      {
          // Strain is dimensionless and is returned without scaling.
          double val = m_obj.epcu;
          return val;
      }
      public virtual void EPCU(double epcu)
      {
          m_obj.epcu = epcu;
          m_obj.epcuSpecified = true;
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

		public virtual ConcreteType TypeOfConcrete()
      {
         // Enum casts go by underlying value, so ConcreteType and OM_ConcreteType must keep
         // matching numbers. An unmatched value passes through as an unnamed enum value rather
         // than throwing.
         return (ConcreteType)m_obj.TypeOfConcrete;
      }
      public virtual void TypeOfConcrete(ConcreteType type)
      {
         m_obj.TypeOfConcrete = (OM_ConcreteType)type;
         m_obj.TypeOfConcreteSpecified = true;
      }

		public virtual ConcreteCureType TypeOfCuring()
      {
         return (ConcreteCureType)m_obj.TypeOfCuring;
      }
      public virtual void TypeOfCuring(ConcreteCureType type)
      {
         m_obj.TypeOfCuring = (OM_ConcreteCureType)type;
         m_obj.TypeOfCuringSpecified = true;
      }

		public virtual ConcreteWeightType TypeOfWeight()
      {
         return (ConcreteWeightType)m_obj.TypeOfWeight;
      }
      public virtual void TypeOfWeight(ConcreteWeightType type)
      {
         m_obj.TypeOfWeight = (OM_ConcreteWeightType)type;
         m_obj.TypeOfWeightSpecified = true;
      }

		/// <summary>
		/// Humidity, and the factors, ratios and ages below, are stored exactly as given, with no
		/// unit conversion.
		/// </summary>
		public virtual double Humidity()
      {
         double val = m_obj.Humidity;
         return val;
      }
      public virtual void Humidity(double humidity)
      {
         m_obj.Humidity = humidity;
         m_obj.HumiditySpecified = true;
      }

		public virtual double UltimateShrinkageStrain()
      {
         double val = m_obj.UltimateShrinkageStrain;
         return val;
      }
      public virtual void UltimateShrinkageStrain(double ultStrain)
      {
         m_obj.UltimateShrinkageStrain = ultStrain;
         m_obj.UltimateShrinkageStrainSpecified = true;
      }

		public virtual double UltimateCreepFactor()
      {
         double val = m_obj.UltimateCreepFactor;
         return val;
      }
      public virtual void UltimateCreepFactor(double creepFac)
      {
         m_obj.UltimateCreepFactor = creepFac;
         m_obj.UltimateCreepFactorSpecified = true;
      }

		public virtual double ABRatio()
      {
         double val = m_obj.AB_Ratio;
         return val;
      }
      public virtual void ABRatio(double ratio)
      {
         m_obj.AB_Ratio = ratio;
         m_obj.AB_RatioSpecified = true;
      }

		public virtual double SFactor()
      {
         double val = m_obj.S_Factor;
         return val;
      }
      public virtual void SFactor(double factor)
      {
         m_obj.S_Factor = factor;
         m_obj.S_FactorSpecified = true;
      }

		/// <summary>
		/// The ages are plain doubles; no time unit conversion is applied.
		/// </summary>
		public virtual double CuringAge()
      {
         double val = m_obj.CuringAge;
         return val;
      }
      public virtual void CuringAge(double age)
      {
         m_obj.CuringAge = age;
         m_obj.CuringAgeSpecified = true;
      }

		public virtual double EnterAge()
      {
         double val = m_obj.EnterAge;
         return val;
      }
      public virtual void EnterAge(double age)
      {
         m_obj.EnterAge = age;
         m_obj.EnterAgeSpecified = true;
      }

      /// <summary>
      /// Kept in concreteDensity, a field separate from Density, though both use the density
      /// factor.
      /// </summary>
      public virtual double ConcreteDensity()
      {
         double val = m_obj.concreteDensity;
         return val / m_DensityFac;
      }
      public virtual void ConcreteDensity(double density)
      {
         m_obj.concreteDensity = m_DensityFac * density;
         m_obj.concreteDensitySpecified = true;
      }
      /// <summary>
      /// The returned bool is marshalled as one byte for COM. It is true after
      /// ConcreteDensity(double) has run, or when a record passed to ObjModelData already had the
      /// flag set.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      public virtual bool ConcreteDensitySpecified()
      {
         bool val = m_obj.concreteDensitySpecified;
         return val;
      }

      public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
      {
         // Marks only this material through the DAL and does nothing when no DAL was given.
         m_pDAL?.Selected(this, TF);
      }
      public virtual BaseType ObjModelData()
      {
         return m_obj;
      }
      public virtual void ObjModelData(BaseType pObj)
      {
         // Swaps in a new backing record without rescaling, so its values are then read through
         // this adapter's factors. A record of another type throws InvalidCastException.
         m_obj = (TDConcreteMaterialType)pObj;
      }
   }
}
