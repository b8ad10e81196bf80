/*
 * Wraps one BearingType and presents it as an IBearing, converting each beam-seat length between
 * the caller's length unit and the stored value through a factor cached at construction. Interval
 * numbers and the material reference are kept as numeric strings, and the material is resolved
 * through the DAL. Coordinates are wrapped in Coord_Adapter and the POI list in
 * CompPOIList_Adapter. Setters of optional values also set the matching ...Specified flag so
 * XmlSerializer writes the value.
 */
using System;
using System.Xml.Serialization;
using JalnoVio.EngrUnits;


namespace JalnoVio.Comp_Imp
{
      public  class Bearing_Adapter : JalnoVio.DAL.IBearing
		{
#region "private data"
			/// <summary>
			/// The wrapped model object; all accessors read and write it directly.
			/// </summary>
			private BearingType m_obj;
			private JalnoVio.DAL.IDAL m_pDAL;
            private Length.Type m_LengthUnits;
			/// <summary>
			/// Multiplier from the caller's length unit to the stored value, used by every
			/// beam-seat length accessor.
			/// </summary>
			private double m_LengthFac;
            private Force.Type m_ForceUnits;
			/// <summary>
			/// Computed once here from ForceUnits, with Kilonewton as the target unit.
			/// </summary>
			private double m_ForceFac;
#endregion
			public Bearing_Adapter(JalnoVio.DAL.IDAL pDAL,Length.Type LengthUnits, Force.Type ForceUnits) 
			{
				// All optional values start unset with their Specified flags false; Type defaults
				// to Pin but is not serialized until Type(...) is called.
				BearingType obj = new BearingType();
				this.m_obj = obj;
				obj.Name = null;
				obj.PgmGen = false;
				obj.Selected = false;
				obj.SelectedSpecified = false;
				obj.ObjectID = null;
				obj.Health = OM_HealthType.Uninitialized;
				obj.ChangeLog = null;
				obj.Any = null;
				obj.OBMSyncID = null;
				obj.IntervalIn = null;
				obj.IntervalOut = null;
				obj.POIList = null;
				obj.XYZLocation = null;
				obj.Type = OM_SupportBearingType.Pin;
				obj.TypeSpecified = false;
				obj.Stiffnesses = null;
				obj.Dimensions = null;
				obj.MatRefID = null;
				obj.HasBeamSeat = false;
				obj.HasBeamSeatSpecified = false;
				obj.BeamSeatW1 = 0.0;
				obj.BeamSeatW1Specified = false;
				obj.BeamSeatW2 = 0.0;
				obj.BeamSeatW2Specified = false;
				obj.BeamSeatD1 = 0.0;
				obj.BeamSeatD1Specified = false;
				obj.BeamSeatD2 = 0.0;
				obj.BeamSeatD2Specified = false;
				obj.BeamSeatRefThick = 0.0;
				obj.BeamSeatRefThickSpecified = false;
				obj.BeamSeatRefThickStepUserInput = 0.0;
				obj.BeamSeatRefThickStepUserInputSpecified = false;
				obj.BeamSeatW1StepUserInput = 0.0;
				obj.BeamSeatW1StepUserInputSpecified = false;
				obj.BeamSeatW2StepUserInput = 0.0;
				obj.BeamSeatW2StepUserInputSpecified = false;
				obj.BeamSeatOrientationSpecified = false;
				this.m_pDAL = pDAL;
				// cache these unit factors so they don't have to
				// be recalculated with each call.
				this.m_LengthUnits = LengthUnits;
				this.m_LengthFac = JalnoVio.EngrUnits.Length.As(1, LengthUnits,
					Length.Type.Millimeter);
				this.m_ForceUnits = ForceUnits;
				this.m_ForceFac = JalnoVio.EngrUnits.Force.As(1, ForceUnits,
					Force.Type.Kilonewton);


			}

			#region property 'Name' accessors
		    

		    /// <summary>
		    /// Returns an empty string rather than null when the name is unset.
		    /// </summary>
		    public virtual string Name()
		    {
		        var s = "";
		        var name = m_obj.Name;
		        
                if ( name != null )
		        {
		            s = name;
		        }
		        return s;
		    }
	    	
	        public virtual void Name(string name)
		    {
                m_obj.Name = name;
		    }
		
#endregion


#region property 'IntervalIn' accessors
		    
		    
			/// <summary>
			/// Intervals are stored as text: null or empty reads as 0, and non-numeric text throws
			/// FormatException.
			/// </summary>
			public virtual int IntervalIn()
		    {
		        int interval = 0;
                var @interval_ = m_obj.IntervalIn;

		        
		            if (@interval_ != null && @interval_.Length > 0)
		            {
		                interval = System.Convert.ToInt32(m_obj.IntervalIn);
		            }
		        return interval;
		    }
		
			public virtual void IntervalIn(int interval)
			{
				var  Qinterval 	= interval;
				m_obj.IntervalIn = Qinterval.ToString();
			}
#endregion


#region 'IntervalOut' accessors
			public virtual int IntervalOut()
		    {
		        int interval = 0;
                var @interval_ = m_obj.IntervalOut;

				
                    if (@interval_ != null && @interval_.Length > 0)
		            {
		                interval = System.Convert.ToInt32(m_obj.IntervalOut);
		            }
		        return interval;
		    }
		
        	
			public virtual void IntervalOut(int interval)
			{
				var Qinterval 	= interval;
				m_obj.IntervalOut = Qinterval.ToString();
			}
			#endregion
			
			
			#region 'CompPOIList' accessors
			
			
			/// <summary>
			/// Returns a separate copy, a new adapter's list filled from the stored POI list, so
			/// changes to it do not reach this bearing. Returns null when no POI list is set.
			/// </summary>
			public virtual JalnoVio.DAL.ICompPOIList CompPOIList()
		    {
		        JalnoVio.DAL.ICompPOIList POLilst = null;
				
		        
				if (m_obj.POIList != null)
		        {
		            POLilst = new JalnoVio.Comp_Imp.CompPOIList_Adapter(
		                m_pDAL, m_LengthUnits,
		                m_ForceUnits);
					m_pDAL.CompPOIListTypeCopy((CompPOIListType)POLilst.ObjModelData(),m_obj.POIList);
		        }
				return POLilst;
		    }
		
			
			/// <summary>
			/// Stores a new CompPOIListType filled from the caller's list, not the caller's object.
			/// </summary>
			public virtual void CompPOIList(JalnoVio.DAL.ICompPOIList pPOIList)
		    {
				var POIList = new CompPOIListType();
				m_pDAL.CompPOIListTypeCopy(POIList,(CompPOIListType)pPOIList.ObjModelData());
				m_obj.POIList = POIList;
		    }
		
			#endregion
			
			
			#region 'XYZLocation' accessors
			
			
			/// <summary>
			/// Wraps the stored CoordType itself, together with the caller's length unit; returns
			/// null when no location is set.
			/// </summary>
			public virtual JalnoVio.DAL.ICoord XYZLocation()
		    {
		        JalnoVio.DAL.ICoord p = null;
		        if(m_obj.XYZLocation != null)
		        {
		            p = new JalnoVio.Comp_Imp.Coord_Adapter(m_LengthUnits);
                    p.ObjModelData(m_obj.XYZLocation);
		        }
				return p;
		    }
		
			public virtual void XYZLocation(JalnoVio.DAL.ICoord pLoc)
			{
				// Keeps a clone, so later changes to pLoc do not reach this bearing.
				var Qloc =  (CoordType)pLoc.ObjModelData().Clone();
				m_obj.XYZLocation = Qloc;
			}
			#endregion
			
			
			#region 'Type' accessors
			/// <summary>
			/// Casts between the enums, relying on matching underlying values; the getter returns
			/// Pin even if Type was never set.
			/// </summary>
			public virtual JalnoVio.DAL.SupportBearingType Type()
		    {
				var type =  m_obj.Type;
		        return (JalnoVio.DAL.SupportBearingType)type;
		    }
		
			public virtual void   Type(JalnoVio.DAL.SupportBearingType  type)
			{
				m_obj.Type = (OM_SupportBearingType)type;
				m_obj.TypeSpecified = true;
			}
			#endregion
			
			#region 'Stiffness' accessors
			/// <summary>
			/// Returns the stored array itself, with no copy and no unit conversion, so writes into
			/// it change the model.
			/// </summary>
			public virtual double[] Stiffness()
		    {
				var stiff =  m_obj.Stiffnesses;
		        return stiff;
		    }
		
			/// <summary>
			/// Keeps the caller's array reference, so later changes the caller makes to that array
			/// show up here.
			/// </summary>
			public virtual void Stiffness(double[] stiff)
			{
				m_obj.Stiffnesses=stiff;
			}
			#endregion
			
			#region 'Dimensions' accessors
			public virtual JalnoVio.DAL.ICoord Dimensions()
		    {
		        JalnoVio.DAL.ICoord p = null;
		        if(m_obj.Dimensions != null)
		        {
		            p = new JalnoVio.Comp_Imp.Coord_Adapter(m_LengthUnits);
                    p.ObjModelData(m_obj.Dimensions);
		        }
				return p;
		    }
		
			public virtual void Dimensions(JalnoVio.DAL.ICoord pt)
			{
				var Qpt =  (CoordType)pt.ObjModelData().Clone();
				m_obj.Dimensions = Qpt;
			}
			#endregion
			
			#region 'Material' accessors
			/// <summary>
			/// Looks up the material by the numeric MatRefID; an unset reference returns null
			/// without a DAL call.
			/// </summary>
			public virtual JalnoVio.DAL.IMaterial Material()
		    {
				var id =  m_obj.MatRefID;
		        JalnoVio.DAL.IMaterial mat = null;

                if (id != null && id.Length > 0)
		        {
                    int matid = System.Convert.ToInt32(m_obj.MatRefID);
		            mat = m_pDAL.GetMaterialByID(matid);
		        }
		        
				return mat;
		    }
		
			/// <summary>
			/// Stores the material's DAL ID and adds the material to the DAL when no real material
			/// with that ID exists yet, so that Material() can find it.
			/// </summary>
			public virtual void   Material(JalnoVio.DAL.IMaterial pMaterial)
			{
                int matid = m_pDAL.GetID(pMaterial);
                int  Qmat = matid;
                m_obj.MatRefID = Qmat.ToString();
                					
				// if the material doesn't already exist, add it
				JalnoVio.DAL.IMaterial pM = m_pDAL.GetRealMaterialByID(matid);
				
				if( pM == null)
					m_pDAL.Add(pMaterial);
			}
			#endregion
			
			#region 'HasBeamSeat' accessors
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			public virtual bool HasBeamSeat()
		    {
				// Returns the stored flag whether or not it was ever set; an unset flag reads as
				// false.
				var stat =  m_obj.HasBeamSeat;
		        return stat;
		    }
		
			public virtual void   HasBeamSeat([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool  value)
			{
				m_obj.HasBeamSeat = value;
				m_obj.HasBeamSeatSpecified = true;
			}
			#endregion
			
			#region 'BeamSeatW1' accessors
			public virtual double BeamSeatW1()
		    {
				// Example: with a factor of 1000, a stored 10000 reads as 10.0; the pointer
				// setters convert the other way.
				var bw1 =  m_obj.BeamSeatW1/m_LengthFac;
		        return bw1;
		    }
		
			/// <summary>
			/// Reads through the pointer, so value must point to a valid double; the stored value
			/// is the factor times *value.
			/// </summary>
			public unsafe   virtual void   BeamSeatW1(double* value)
			{
				m_obj.BeamSeatW1 = m_LengthFac*(*value);
				m_obj.BeamSeatW1Specified = true;
			}
			#endregion
			
			#region 'BeamSeatW2' accessors
			public virtual double BeamSeatW2()
		    {
				var bw2 =  m_obj.BeamSeatW2/m_LengthFac;
		        return bw2;
		    }
		
			public unsafe   virtual void   BeamSeatW2(double* value)
			{
				m_obj.BeamSeatW2 = m_LengthFac*(*value);
				m_obj.BeamSeatW2Specified = true;
			}
			#endregion
			
			#region 'BeamSeatD1' accessors
			public virtual double BeamSeatD1()
		    {
				var bd1 =  m_obj.BeamSeatD1/m_LengthFac;
		        return bd1;
		    }
		
			public unsafe   virtual void   BeamSeatD1(double* value)
			{
				m_obj.BeamSeatD1 = m_LengthFac*(*value);
				m_obj.BeamSeatD1Specified = true;
			}
			#endregion
			
			#region 'BeamSeatD2' accessors
			public virtual double BeamSeatD2()
		    {
				var bd2 =  m_obj.BeamSeatD2/m_LengthFac;
		        return bd2;
		    }
		
			public unsafe   virtual void   BeamSeatD2(double* value)
			{
				m_obj.BeamSeatD2 = m_LengthFac*(*value);
				m_obj.BeamSeatD2Specified = true;
			}
			#endregion
			
			#region 'BeamSeatRefThick' accessors
			public virtual double BeamSeatRefThick()
		    {
				var tref =  m_obj.BeamSeatRefThick/m_LengthFac;
		        return tref;
		    }
		
			public unsafe   virtual void   BeamSeatRefThick(double* value)
			{
				m_obj.BeamSeatRefThick = m_LengthFac*(*value);
				m_obj.BeamSeatRefThickSpecified = true;
			}
			#endregion
			
			#region 'BeamSeatOrientation' accessors
			public virtual int BeamSeatOrientation()
		    {
				// Orientation is a plain integer and gets no unit conversion.
				var orient =  m_obj.BeamSeatOrientation;
		        return orient;
		    }
		
			/// <summary>
			/// value must point to a valid int.
			/// </summary>
			public unsafe   virtual void   BeamSeatOrientation(int *value)
			{
				m_obj.BeamSeatOrientation=(*value);
				m_obj.BeamSeatOrientationSpecified = true;
			}
			#endregion
			
			#region 'BeamSeatRefThickStepUserInput' accessors
			public virtual double BeamSeatRefThickStepUserInput()
		    {
				var tref =  m_obj.BeamSeatRefThickStepUserInput/m_LengthFac;
		        return tref;
		    }
		
			public unsafe   virtual void   BeamSeatRefThickStepUserInput(double* value)
			{
				m_obj.BeamSeatRefThickStepUserInput = m_LengthFac*(*value);
				m_obj.BeamSeatRefThickStepUserInputSpecified = true;
			}
			#endregion

			#region 'BeamSeatW1StepUserInput' accessors
			public virtual double BeamSeatW1StepUserInput()
		    {
				var tref =  m_obj.BeamSeatW1StepUserInput/m_LengthFac;
		        return tref;
		    }
		
			public unsafe   virtual void   BeamSeatW1StepUserInput(double* value)
			{
				m_obj.BeamSeatW1StepUserInput = m_LengthFac*(*value);
				m_obj.BeamSeatW1StepUserInputSpecified = true;
			}
			#endregion
			
			#region 'BeamSeatW2StepUserInput' accessors
			public virtual double BeamSeatW2StepUserInput()
		    {
				var tref =  m_obj.BeamSeatW2StepUserInput/m_LengthFac;
		        return tref;
		    }
		
			public unsafe   virtual void   BeamSeatW2StepUserInput(double* value)
			{
				m_obj.BeamSeatW2StepUserInput = m_LengthFac*(*value);
				m_obj.BeamSeatW2StepUserInputSpecified = true;
			}
			#endregion
			 
			#region 'RealCompPOIList' accessors
			/// <summary>
			/// Unlike CompPOIList, wraps the stored POI list itself, so edits through the result
			/// change this bearing.
			/// </summary>
			public virtual JalnoVio.DAL.ICompPOIList RealCompPOIList()
		    {
		        JalnoVio.DAL.ICompPOIList POLilst = null;
				
		        if (m_obj.POIList != null)
		        {
		            POLilst = new JalnoVio.Comp_Imp.CompPOIList_Adapter(m_pDAL, m_LengthUnits,
		                m_ForceUnits);
                    POLilst.ObjModelData(m_obj.POIList);
		        }
				return POLilst;
		    }
			#endregion
			
			#region 'RealMaterial' accessors
			/// <summary>
			/// Like Material() but resolves through GetRealMaterialByID.
			/// </summary>
			public virtual JalnoVio.DAL.IMaterial RealMaterial()
		    {
				var id =  m_obj.MatRefID;
		        JalnoVio.DAL.IMaterial mat = null;

                if (id != null && id.Length > 0)
		        {
                    int matid = System.Convert.ToInt32(m_obj.MatRefID);
		            mat = m_pDAL.GetRealMaterialByID(matid);
		        }
		        
				return mat;
		    }
			#endregion
			
			#region 'DeleteAllPOIs' accessors
			/// <summary>
			/// Drops the whole POI list; CompPOIList and RealCompPOIList then return null until a
			/// new list is set.
			/// </summary>
			public virtual void DeleteAllPOIs()
			{
				m_obj.POIList = null;
			}
			#endregion
			
			#region 'SelectAll' accessors
			/// <summary>
			/// Selects this bearing and cascades only to its material; the POIs are not touched.
			/// </summary>
			public virtual void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool  TF)
			{
				if(m_pDAL != null)
				{	
					m_pDAL.Selected(this, TF);
					JalnoVio.DAL.IMaterial mat = RealMaterial();
					// recursivly set/reset children
					if(mat != null) mat.SelectAll(TF);	
				}
				
			}
			#endregion
			
			#region 'ObjModelData' accessors
			/// <summary>
			/// Returns the live model object, not a copy.
			/// </summary>
			public virtual BaseType ObjModelData()
				{
					return m_obj;
				}
		
			public virtual void   ObjModelData( BaseType  pObj)
			{
				// A non-null object of another type throws InvalidCastException.
				m_obj = (BearingType)pObj; 
			}
			#endregion
		}
}
