/*
 * Wraps one BearingItemType and presents it as an IBearingItem. SpacingToNext is converted between
 * the caller's length unit and the stored value through a factor cached at construction. Position
 * and the bearing reference are kept as strings in the model and parsed to int on read, and the
 * referenced bearing is looked up through the DAL by that ID.
 */
using System;
using System.Xml.Serialization;
using JalnoVio.EngrUnits;


namespace JalnoVio.Comp_Imp
{
    public class BearingItem_Adapter:JalnoVio.DAL.IBearingItem
		{
		#region "private data"
                private BearingItemType m_obj; 
				private JalnoVio.DAL.IDAL m_pDAL;
                private Length.Type  m_LengthUnits;
				private double m_LengthFac;
		#endregion
			 /// <summary>
			 /// Starts with all optional values unset and no bearing reference or position.
			 /// </summary>
			 public BearingItem_Adapter(JalnoVio.DAL.IDAL pDAL,Length.Type LengthUnits) 
			 {
				BearingItemType obj = new BearingItemType();
				this.m_obj = obj ;
				obj.Name=null;
				obj.PgmGen=false;
				obj.Selected=false;
				obj.SelectedSpecified=false;
				obj.ObjectID=null;
				obj.Health=OM_HealthType.Uninitialized;
				obj.ChangeLog=null;
				obj.Any=null;
				obj.OBMSyncID=null;
				obj.BearingRefID=null;
				obj.Rotation=null;
				obj.SpacingToNextSpecified=false;
				obj.Position=null;
			
				this.m_pDAL = pDAL ; // cache these unit factors so they don't have to be recalculated with each call.

				this.m_LengthUnits = LengthUnits;
				// Stored lengths are the user value times this factor, and they are divided by it
				// on read.
				this.m_LengthFac = JalnoVio.EngrUnits.Length.As(1,LengthUnits,
					 Length.Type.Millimeter);
				
			}
		    
			
			#region 'Name' accessors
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
			
			public virtual void Name(string  name)
		    {
                m_obj.Name = name;
		    }
			
			#endregion
			#region 'Bearing' accessors
			
			/// <summary>
			/// A missing or empty reference returns null without a lookup; non-numeric text makes
			/// Convert.ToInt32 throw FormatException.
			/// </summary>
			public virtual JalnoVio.DAL.IBearing Bearing()
		    {
				  var id =  m_obj.BearingRefID;
		        JalnoVio.DAL.IBearing bearing = null;

                if (id != null && id.Length > 0)
		        {
                    int bearingid = System.Convert.ToInt32(m_obj.BearingRefID);
		            bearing = m_pDAL.GetBearingByID(bearingid);
		        }
		        
				return bearing;
		    }
		
			/// <summary>
			/// Stores the bearing's DAL ID as text and adds the bearing to the DAL when
			/// GetRealBearingByID finds none, so that the reference can be resolved later.
			/// </summary>
			public virtual void  Bearing(JalnoVio.DAL.IBearing pBearing)
			{
                int bearingid = m_pDAL.GetID(pBearing);
                int  Qid = bearingid;
                m_obj.BearingRefID = Qid.ToString();
                					
				// if the bearing doesn't already exist, add it
				JalnoVio.DAL.IBearing pM = m_pDAL.GetRealBearingByID(bearingid);
				
				if( pM == null)
					m_pDAL.Add(pBearing);
			}
			#endregion
			#region 'Rotation' accessors
			public virtual JalnoVio.DAL.IAngle Rotation()
		    {
		        JalnoVio.DAL.IAngle angle = null;
		        if(m_obj.Rotation!= null)
		        {
		            angle = new JalnoVio.Comp_Imp.Angle_Adapter();
		            angle.ObjModelData(m_obj.Rotation);
		        }
				return angle;
		    }
		
			public virtual void Rotation(JalnoVio.DAL.IAngle pAngle)
			{
				// Stores a clone rather than the caller's angle object.
				var Qangle =  (AngleType)pAngle.ObjModelData().Clone();
                m_obj.Rotation = Qangle;
			}
			#endregion
			#region 'SpacingToNext' accessors
			public virtual double SpacingToNext()
		    {
				// Example: with a factor of 1000, a stored 2000 is returned as 2.0, and the setter
				// turns 2.0 back into 2000.
				var dist =  m_obj.SpacingToNext/m_LengthFac;
                return dist;
		    }
		
			public unsafe  virtual void SpacingToNext(double spacing)
			{
				m_obj.SpacingToNext = m_LengthFac*(spacing);
                m_obj.SpacingToNextSpecified = true;
			}
			#endregion
			
			#region 'Position' accessors
			/// <summary>
			/// An unset or empty Position reads as 0; myBearingItemSorterClass orders list items by
			/// this number.
			/// </summary>
			public virtual int Position()
		    {
				 var pos =  m_obj.Position;
		      int npos = 0;

                if (pos != null && pos.Length > 0)
		        {
                    npos = System.Convert.ToInt32(m_obj.Position);
		        }
		        
				return npos;
		    }
		
			public virtual void Position(int pos)
			{
				var Qpos =  pos;
                m_obj.Position = Qpos.ToString();
			}
			#endregion
			
			#region 'RealBearing' accessors
			/// <summary>
			/// Same as Bearing() except that the DAL lookup is GetRealBearingByID.
			/// </summary>
			public virtual JalnoVio.DAL.IBearing RealBearing()
		    {
				 var id =  m_obj.BearingRefID;
		        JalnoVio.DAL.IBearing bearing = null;

                if (id != null && id.Length > 0)
		        {
                    int bearingid = System.Convert.ToInt32(m_obj.BearingRefID);
		            bearing = m_pDAL.GetRealBearingByID(bearingid);
		        }
		        
				return bearing;
		    }
			#endregion
			
			#region 'SelectAll' accessors
			/// <summary>
			/// Selects this item, then cascades to the referenced bearing, which in turn selects
			/// its material.
			/// </summary>
			public virtual void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool  TF)
			{
				if(m_pDAL != null)
				{	
					m_pDAL.Selected(this, TF);
					JalnoVio.DAL.IBearing bearing = RealBearing();
					// recursivly set/reset children
					if(bearing != null) bearing.SelectAll(TF);	
				}
				
			}
			#endregion
			#region 'ObjModelData' accessors
			public virtual BaseType ObjModelData()
				{
					return m_obj;
		        }
			
				public virtual void  ObjModelData( BaseType  pObj)
			{
                m_obj = (BearingItemType)pObj;
			}
			#endregion
		}
 }
