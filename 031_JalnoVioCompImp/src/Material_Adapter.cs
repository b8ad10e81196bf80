/*
 * Wraps a MaterialType entity behind IMaterial and scales its values between the caller's length
 * and force units and the stored units. The constructor resets every material value to 0.0 and
 * unspecified, then derives area, volume, stress and density factors from the length and force
 * factors. Setters multiply by a factor and mark the Specified flag; getters divide by it.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
	using entMaterial = MaterialType;
	
	public class Material_Adapter : IMaterial
	{
		private MaterialType m_obj;
		private IDAL m_pDAL;
		private Length.Type m_LengthUnits;
		private double m_LengthFac;
		private Force.Type m_ForceUnits;
		private double m_ForceFac;
		private double m_AreaFac;
		private double m_VolumeFac;
		private double m_StressFac;
		private double m_DensityFac;
		
		public Material_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
		{
			m_obj = new MaterialType();
			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health =OM_HealthType.Healthy;
			m_obj.UsageCountSpecified = false;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;

			// ---- Material ----
			m_obj.ElasticModulus = 0.0;
			// Because every value starts at 0.0, a getter called before its setter returns 0,
			// whatever the unit factors.
			m_obj.ElasticModulusSpecified = false;
			m_obj.ElasticModulusI = 0.0;
			m_obj.ElasticModulusISpecified = false;
			m_obj.ElasticModulusD = 0.0;
			m_obj.ElasticModulusDSpecified = false;
			m_obj.ElasticModulusInt = 0.0;
			m_obj.ElasticModulusIntSpecified = false;
			m_obj.PoissonRatio = 0.0;
			m_obj.PoissonRatioSpecified = false;
			m_obj.Density = 0.0;
			m_obj.DensitySpecified = false;
			m_obj.ThermalCoeff = 0.0;
			m_obj.ThermalCoeffSpecified = false;
			m_obj.YieldStress = 0.0;
			m_obj.YieldStressSpecified = false;

			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			// This is the result of Length.As for one caller length unit into millimeters; a
			// result of 10 gives an area factor of 100 and a volume factor of 1000.
			m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Millimeter);
			m_ForceUnits = ForceUnits;
			double df = Force.As(1.0, ForceUnits, Force.Type.Newton);
			m_ForceFac = df;
			double dfda, f = m_LengthFac;
			dfda = f * f;
			m_AreaFac = dfda;
			double f2;
			f2 = dfda * f;
			m_VolumeFac = f2;
			// Stress factor is force over area: with a force factor of 1 and a length factor of 10
			// it is 1 / 100 = 0.01, so setting a stress of 5 stores 0.05.
			m_StressFac = df / dfda;
			m_DensityFac = df / f2;
		}
		public virtual String Name()
	{
		String s;
		if (m_obj.Name == null)
		{
				// A null name comes back as an empty string, so callers never receive null here.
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
		// All four elastic moduli, including the I, D and Int variants, use the stress factor.
		return m_obj.ElasticModulus / m_StressFac;
	}
	
	public virtual void ElasticModulus( double e)
	{
		m_obj.ElasticModulus = m_StressFac * e;
		m_obj.ElasticModulusSpecified = true;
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
	
	public virtual double PoissonRatio()
	{
		return m_obj.PoissonRatio;
	}
	
	public virtual void PoissonRatio( double ratio)
	{
		// Stored as given, with no scaling.
		m_obj.PoissonRatio = ratio;
		m_obj.PoissonRatioSpecified = true;
	}
	
	public virtual double Density()
	{
		return m_obj.Density / m_DensityFac;
	}
	
	public virtual void Density( double density)
	{
		// Density uses force over volume: with factors 1 and 10, the factor is 1 / 1000 = 0.001.
		m_obj.Density = m_DensityFac * density;
		m_obj.DensitySpecified = true;
	}
	
	public virtual double ThermalCoeff()
	{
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
	
	public virtual void SelectAll( bool TF)
	{
		// Passes selection of this adapter to the data access layer, if one was supplied.
		if (m_pDAL != null)
		{
				m_pDAL.Selected(this, TF);
		}
	}
	
	public virtual BaseType ObjModelData()
	{
		return m_obj;
	}
	
	public virtual void ObjModelData(BaseType pObj)
	{
		// Replaces the wrapped entity; the cast throws InvalidCastException if pObj is not a
		// MaterialType.
		m_obj = ((entMaterial) pObj);
	}
	}
}
