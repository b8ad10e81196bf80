/*
 * Wraps a ConcreteMaterialType entity behind IConcreteMaterial and converts values between the
 * caller's length and force units and the units the entity stores. The constructor builds a fresh
 * entity and derives one scale factor per kind of quantity from the two units. Each setter
 * multiplies by its factor and marks the matching Specified flag, and each getter divides by the
 * same factor, so a value written and read back through the adapter returns unchanged. Poisson
 * ratio, thermal coefficient and EPCU are stored without scaling. ObjModelData exposes or replaces
 * the wrapped entity itself.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
	using entConcreteMaterial = ConcreteMaterialType;
	using entconcreteMaterial  =MaterialType;
	
	public class ConcreteMaterial_Adapter : IConcreteMaterial
	{
		private ConcreteMaterialType m_obj;
		private IDAL m_pDAL;
		private Length.Type m_LengthUnits;
		/// <summary>
		/// Holds the result of Length.As for one caller length unit into millimeters; the area,
		/// volume, stress and density factors are all built from it and m_ForceFac.
		/// </summary>
		private double m_LengthFac;
		private Force.Type m_ForceUnits;
		private double m_ForceFac;
		private double m_AreaFac;
		private double m_VolumeFac;
		private double m_StressFac;
		private double m_DensityFac;
		
		public ConcreteMaterial_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
		{
			m_obj = new ConcreteMaterialType();
			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health =OM_HealthType.Healthy;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;

			// ---- ConcreteMaterial ----
			m_obj.fci = 0.0;
			// Each concrete value starts at 0.0 and unspecified, so its getter returns 0 if called
			// before its setter.
			m_obj.fciSpecified = false;
			m_obj.fcd = 0.0;
			m_obj.fcdSpecified = false;
			m_obj.fcint = 0.0;
			m_obj.fcintSpecified = false;
			m_obj.fc = 0.0;
			m_obj.fcSpecified = false;
			m_obj.fcm = 0.0;
			m_obj.fcmSpecified = false;
			m_obj.fctk = 0.0;
			m_obj.fctkSpecified = false;
			m_obj.epcu = 0.0;
			m_obj.epcuSpecified = false;

			// -- Ignore the following.
			// This class inherits from MaterialType
			// The items are reset here only to ease
			// having an implementation of the functions
			// for MaterialType.

			// ---- Material ----
			m_obj.concreteDensity = 0.0;
			m_obj.concreteDensitySpecified = false;

			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Millimeter);
			m_ForceUnits = ForceUnits;
			double df = Force.As(1.0, ForceUnits, Force.Type.Newton);
			m_ForceFac = df;
			// Worked example: if Length.As and Force.As both return 1000, the area factor is 1e6
			// and the volume factor is 1e9.
			double dfda, f = m_LengthFac;
			dfda = f * f;
			m_AreaFac = dfda;
			double f2;
			f2 = dfda * f;
			m_VolumeFac = f2;
			// Stress is force over area and density is force over volume, so these must follow
			// m_AreaFac and m_VolumeFac; with the numbers above they are 0.001 and 1e-6.
			m_StressFac = df / dfda;
			m_DensityFac = df / f2;
		}
		public virtual String Name()
	{
		String s;
		if (m_obj.Name == null)
		{
				s = "";
			}
		else
		{
				s =m_obj.Name;
			}

		return s;
	}
	
	public virtual void Name( String name)
	{
		m_obj.Name = name;
	}

	public virtual double ElasticModulus()
	{
		// Dividing undoes the setter's multiplication: with a stress factor of 0.001, a stored
		// 0.03 comes back as 30.
		return m_obj.ElasticModulus / m_StressFac;
	}
	
	public virtual void ElasticModulus( double e)
	{
            m_obj.ElasticModulus = m_StressFac * e;
            // Getters never read the Specified flag, so to a caller an unset value and an explicit
            // zero look the same.
            m_obj.ElasticModulusSpecified = true;
	}
	
	public virtual double PoissonRatio()
	{
		return m_obj.PoissonRatio;
	}
	
	public virtual void PoissonRatio( double ratio)
	{
            m_obj.PoissonRatio = ratio;
            m_obj.PoissonRatioSpecified = true;
	}
	
	public virtual double Density()
	{
		return m_obj.Density / m_DensityFac;
	}
	
	public virtual void Density( double density)
	{
            m_obj.Density = m_DensityFac * density;
            m_obj.DensitySpecified = true;
	}
	
	public virtual double ThermalCoeff()
	{
		// Stored as given, because the factors here cover only length and force.
		return m_obj.ThermalCoeff;
	}
	
	public virtual void ThermalCoeff( double coeff)
	{
            m_obj.ThermalCoeff = coeff;
            m_obj.ThermalCoeffSpecified = true;
	}
	
	public virtual double YieldStress()
	{
		return m_obj.YieldStress / m_StressFac;
	}
	
	public virtual void YieldStress( double @yield)
	{
            m_obj.YieldStress = m_StressFac * @yield;
            m_obj.YieldStressSpecified = true;
	}
	
	public virtual double FCI()
	{
		return m_obj.fci / m_StressFac;
	}
	
	public virtual void FCI( double fci)
	{
		m_obj.fci = m_StressFac * fci;
		m_obj.fciSpecified = true;
	}
	
	public virtual double FCD()
	{
		return m_obj.fcd / m_StressFac;
	}
	
	public virtual void FCD( double fcd)
	{
		m_obj.fcd = m_StressFac * fcd;
		m_obj.fcdSpecified = true;
	}
	
	public virtual double FCINT()
	{
		return m_obj.fcint / m_StressFac;
	}
	
	public virtual void FCINT( double fcint)
	{
		m_obj.fcint = m_StressFac * fcint;
		m_obj.fcintSpecified = true;
	}
	
	public virtual double FC()
	{
		return m_obj.fc / m_StressFac;
	}
	
	public virtual void FC( double fc)
	{
		m_obj.fc = m_StressFac * fc;
		m_obj.fcSpecified = true;
	}
	
	public virtual double FCM()
	{
		return m_obj.fcm / m_StressFac;
	}
	
	public virtual void FCM( double fcm)
	{
		m_obj.fcm = m_StressFac * fcm;
		m_obj.fcmSpecified = true;
	}
	
	public virtual double FCTK()
	{
		return m_obj.fctk / m_StressFac;
	}
	
	public virtual void FCTK( double fctk)
	{
		m_obj.fctk = m_StressFac * fctk;
		m_obj.fctkSpecified = true;
	}
	
	public virtual double EPCU()
	{
		return m_obj.epcu;
	}
	
	public virtual void EPCU( double epcu)
	{
		m_obj.epcu = epcu;
		m_obj.epcuSpecified = true;
	}

	public virtual double ElasticModulusI()
	{
		return m_obj.ElasticModulusI / m_StressFac;
	}
	
	public virtual void ElasticModulusI( double e)
	{
            m_obj.ElasticModulusI = m_StressFac * e;
            m_obj.ElasticModulusISpecified = true;
	}
	
	public virtual double ConcreteDensity()
	{
		// Scaled by the density factor (force over volume), not the stress factor.
		return m_obj.concreteDensity / m_DensityFac;
	}
	
	public virtual void ConcreteDensity( double density)
	{
            m_obj.concreteDensity = m_DensityFac * density;
            m_obj.concreteDensitySpecified = true;
	}
	
	public virtual double ElasticModulusD()
	{
		return m_obj.ElasticModulusD / m_StressFac;
	}

	public virtual void ElasticModulusD( double e)
	{
            m_obj.ElasticModulusD = m_StressFac * e;
            m_obj.ElasticModulusDSpecified = true;
	}
	
	public virtual double ElasticModulusInt()
	{
		return m_obj.ElasticModulusInt / m_StressFac;
	}
	
	public virtual void ElasticModulusInt( double e)
	{
            m_obj.ElasticModulusInt = m_StressFac * e;
            m_obj.ElasticModulusIntSpecified = true;
	}
	
	public virtual bool ConcreteDensitySpecified()
	{
		// Reports only the flag, which lets a caller tell an unset concrete density from a zero
		// one.
		return m_obj.concreteDensitySpecified;
	}
	
	public virtual void SelectAll( bool TF)
	{
		// Without a data access layer, the selection request is skipped.
		if (m_pDAL != null)
		{
				m_pDAL.Selected(this, TF);
		}
	}
	
	public virtual BaseType ObjModelData()
	{
		// Returns the wrapped entity itself, so edits made to it show up through this adapter.
		return m_obj;
	}
	
	public virtual void ObjModelData(BaseType pObj)
	{
		// The cast throws InvalidCastException if pObj is not a ConcreteMaterialType; the unit
		// factors stay as set by the constructor.
		m_obj = ((entConcreteMaterial) pObj);
	}
	}
}
