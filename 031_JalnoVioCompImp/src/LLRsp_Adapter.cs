/*
 * Stores a 9-by-12 response table, given in caller units, as nine text rows inside an LLRspType
 * record, and reads it back. The table setter first records the response kind. BuildLineRsp then
 * scales each row by factors chosen from that kind and writes twelve invariant-culture numbers
 * separated by spaces. The table getter runs each row through ParseLineRsp, which picks the
 * factors from the stored kind and divides them out, so a table written and read through the same
 * adapter round-trips in the caller's units. Both paths share m_LengthFac and m_ForceFac, which
 * are set once in the constructor.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;
using System.Globalization;
using System.Text;
namespace JalnoVio.Comp_Imp
{
   public partial class LLRsp_Adapter : ILLRsp
   {
      LLRspType m_obj;
      IDAL m_pDAL;
      Length.Type m_LengthUnits;
      /// <summary>
      /// Value of Length.As for 1.0 from the caller's length units to Meter. m_ForceFac below is
      /// the matching Force.As value to Kilonewton.
      /// </summary>
      double m_LengthFac;
      Force.Type m_ForceUnits;
      double m_ForceFac;


      /// <summary>
      /// Rows start as empty strings, which Rsp() reads back as all zeros. The kind starts as Disp
      /// with its Specified flag false.
      /// </summary>
      public LLRsp_Adapter(IDAL pDAL,Length.Type LengthUnits,Force.Type ForceUnits)
      {
         m_obj = new LLRspType();
         m_obj.Name = null;
         m_obj.PgmGen=false;
         m_obj.Selected=false;
         m_obj.SelectedSpecified=false;
         m_obj.ObjectID=null;
         m_obj.Health=OM_HealthType.Uninitialized;
         m_obj.ChangeLog=null;
         m_obj.Any=null;
         m_obj.OBMSyncID=null;

         m_obj.RspKind = OM_RspKind.Disp;
         m_obj.RspKindSpecified=false;
         m_obj.P_Row="";
         m_obj.V2_Row="";
         m_obj.V3_Row="";
         m_obj.T_Row="";
         m_obj.M2_Row="";
         m_obj.M3_Row="";
         m_obj.Pos1_Row="";
         m_obj.Pos2_Row="";
         m_obj.Pos3_Row="";

         m_pDAL = pDAL;
         m_LengthUnits = LengthUnits;
         m_LengthFac = Length.As(1.0,LengthUnits,Length.Type.Meter);
         m_ForceUnits = ForceUnits;
         m_ForceFac = Force.As(1.0,ForceUnits,Force.Type.Kilonewton);

      }

      // Inherited methods
      public virtual string     Name( ){ string tmp=""; string name = m_obj.Name; if (name != null){tmp=name;};return tmp;}
      /// <summary>
      /// A null name is stored as is and reads back from the getter as an empty string.
      /// </summary>
      public virtual void       Name(string name){m_obj.Name = name;}
      /// <summary>
      /// Returns a 9x12 table. The rows are P, V2, V3, T, M2, M3, Pos1, Pos2 and Pos3, in that
      /// order. A null row stays all zeros. Values are read back in the caller's units, undoing
      /// the scaling of the setter.
      /// </summary>
      public virtual double[,] Rsp(){

         double[,] a_Rsp = new double[9,12];
         for(int row=1;row<=9;row++){for(int col=1;col<=12;col++){a_Rsp[row-1,col-1]=0.0;}}

         string line;
         double[] buff;


         line = m_obj.P_Row;
         if(line!=null)
         {
            // ParseLineRsp divides by factors picked from the stored RspKind, so the table comes
            // back scaled for the kind last written by the setter.
            buff=ParseLineRsp(line);
            for(int i=0;i<12;i++){a_Rsp[0,i] = buff[i];}      
         }

         line = m_obj.V2_Row;
         if(line!=null)
         {
            buff=ParseLineRsp(line);
            for(int i=0;i<12;i++){a_Rsp[1,i] = buff[i];}    
         }

         line = m_obj.V3_Row;
         if(line!=null)
         {
            buff=ParseLineRsp(line);
            for(int i=0;i<12;i++){a_Rsp[2,i] = buff[i];}      
         }

         line = m_obj.T_Row;
         if(line!=null)
         {
            buff=ParseLineRsp(line);
            for(int i=0;i<12;i++){a_Rsp[3,i] = buff[i];}      
         }

         line = m_obj.M2_Row;
         if(line!=null)
         {
            buff=ParseLineRsp(line);
            for(int i=0;i<12;i++){a_Rsp[4,i] = buff[i];}      
         }

         line = m_obj.M3_Row;
         if(line!=null)
         {
            buff=ParseLineRsp(line);
            for(int i=0;i<12;i++){a_Rsp[5,i] = buff[i];}      
         }

         line = m_obj.Pos1_Row;
         if(line!=null)
         {
            buff=ParseLineRsp(line);
            for(int i=0;i<12;i++){a_Rsp[6,i] = buff[i];}      
         }

         line = m_obj.Pos2_Row;
         if(line!=null)
         {
            buff=ParseLineRsp(line);
            for(int i=0;i<12;i++){a_Rsp[7,i] = buff[i];}      
         }

         line = m_obj.Pos3_Row;
         if(line!=null)
         {
            buff=ParseLineRsp(line);
            for(int i=0;i<12;i++){a_Rsp[8,i] = buff[i];}      
         }

         return a_Rsp;
      }
      /// <summary>
      /// Only the total element count is checked. An array whose size is not 108 leaves the record,
      /// including its kind, unchanged and raises no error. The kind is stored before any row is
      /// built, so that ParseLineRsp later picks the same factors that BuildLineRsp uses here.
      /// </summary>
      public virtual void       Rsp(double[,] rsp, RspKinds rspKind)
      {
         // buff is reused for each row, and BuildLineRsp turns it into a string before the next
         // row overwrites it.
         double[] buff = new double[12];
         if(rsp.Length==9*12)
         {
            m_obj.RspKind=(OM_RspKind)rspKind;
            m_obj.RspKindSpecified=true;

            string line;

            for(int i=0;i<12;i++){buff[i]=rsp[0,i];}      
            line = BuildLineRsp(buff,rspKind);       m_obj.P_Row = line;

            for(int i=0;i<12;i++){buff[i]=rsp[1,i];}   
            line = BuildLineRsp(buff,rspKind);       m_obj.V2_Row = line;

            for(int i=0;i<12;i++){buff[i]=rsp[2,i];}     
            line = BuildLineRsp(buff,rspKind);       m_obj.V3_Row = line;

            for(int i=0;i<12;i++){buff[i]=rsp[3,i];}     
            line = BuildLineRsp(buff,rspKind);       m_obj.T_Row = line;
   
            for(int i=0;i<12;i++){buff[i]=rsp[4,i];}     
            line = BuildLineRsp(buff,rspKind);       m_obj.M2_Row = line;
   
            for(int i=0;i<12;i++){buff[i]=rsp[5,i];}     
            line = BuildLineRsp(buff,rspKind);       m_obj.M3_Row = line;

            for(int i=0;i<12;i++){buff[i]=rsp[6,i];}     
            line = BuildLineRsp(buff,rspKind);       m_obj.Pos1_Row = line;

            for(int i=0;i<12;i++){buff[i]=rsp[7,i];}      
            line = BuildLineRsp(buff,rspKind);       m_obj.Pos2_Row = line;

            for(int i=0;i<12;i++){buff[i]=rsp[8,i];}
            line = BuildLineRsp(buff,rspKind);       m_obj.Pos3_Row = line;

         }

      }
      public virtual BaseType   ObjModelData(){ return m_obj;}
      /// <summary>
      /// The cast throws InvalidCastException for any other BaseType. Rows in the new record are
      /// read with this adapter's factors and the record's own RspKind.
      /// </summary>
      public virtual void       ObjModelData(BaseType pObj){ m_obj = (LLRspType)pObj;}
	  
	  

      /// <summary>
      /// Reads the 12 space-separated invariant-culture values written by BuildLineRsp, divided by
      /// the factors that BuildLineRsp used for the stored kind. Missing values read as 0.
      /// </summary>
      private double[] ParseLineRsp(string line)
      {
         double[] buff = new double[12];
         // Columns 0-2 and 6-8 (i % 6 < 3) are divided by fac, and columns 3-5 and 9-11 by fac1.
         // Example with kind Force, m_ForceFac 2 and m_LengthFac 3: a stored 10 in column 0 reads
         // as 5, and a stored 30 in column 3 reads as 5. This compares OM_RspKind.Force while
         // BuildLineRsp compares RspKinds.Force, and the setter casts one to the other by value.
         double fac = m_obj.RspKind==OM_RspKind.Force ? m_ForceFac : m_LengthFac;
         double fac1 = m_obj.RspKind==OM_RspKind.Force ? m_LengthFac*m_ForceFac : 1.0;
         // RemoveEmptyEntries lets repeated spaces through and makes an empty row yield no values.
         // Values past the twelfth are ignored, and text that is not a number throws
         // FormatException.
         string[] vals = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
         for (int i = 0; i < vals.Length && i < 12; i++)
         {
            buff[i] = Convert.ToDouble(vals[i], CultureInfo.InvariantCulture) / (i % 6 < 3 ? fac : fac1);
         }
         return buff;
      }

      /// <summary>
      /// Scales the twelve values for storage by the inverse of ParseLineRsp's rule. It joins them
      /// with single spaces using the invariant culture, so the decimal point does not depend on
      /// the machine's locale.
      /// </summary>
      private string BuildLineRsp(double[] rsp,RspKinds rspKind)
      {
         double fac;
         double fac1;
         // For Force, the first three values of each half take the force factor and the last three
         // take length times force. Any other kind scales the first three by the length factor and
         // leaves the last three as given.
         if(rspKind==RspKinds.Force)
         {
            fac = m_ForceFac;
            fac1 = m_LengthFac*m_ForceFac;
         }
         else
         {
            fac = m_LengthFac;
            fac1 = 1.0;
         }
         CultureInfo culture = CultureInfo.InvariantCulture;
         // An array whose length is not 12 gives an empty string, which ParseLineRsp reads back as
         // twelve zeros. Rsp always passes 12 values.
         if(rsp.Length==12)
         {
            StringBuilder a_str = new StringBuilder(Convert.ToString(rsp[0] * fac,culture));
         
            a_str.Append(" ");
            a_str.Append(Convert.ToString(rsp[1] * fac,culture));

            a_str.Append(" ");
            a_str.Append(Convert.ToString(rsp[2] * fac,culture));
            a_str.Append(" ");
            a_str.Append(Convert.ToString(rsp[3] * fac1,culture));
            a_str.Append(" ");
            a_str.Append(Convert.ToString(rsp[4] * fac1,culture));
            a_str.Append(" ");
            a_str.Append(Convert.ToString(rsp[5] * fac1,culture));
            a_str.Append(" ");
            a_str.Append(Convert.ToString(rsp[6] * fac,culture));
            a_str.Append(" ");
            a_str.Append(Convert.ToString(rsp[7] * fac,culture));
            a_str.Append(" ");
            a_str.Append(Convert.ToString(rsp[8] * fac,culture));
            a_str.Append(" ");
            a_str.Append(Convert.ToString(rsp[9] * fac1,culture));
            a_str.Append(" ");
            a_str.Append(Convert.ToString(rsp[10] * fac1,culture));
            a_str.Append(" ");
            a_str.Append(Convert.ToString(rsp[11] * fac1,culture));
            return a_str.ToString();
         }
         else
         {
             return "";
         }


      }
   }
}
