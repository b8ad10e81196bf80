/*
 * Translates the platform's DataType enumeration into the units API's EDataTypeCOM enumeration,
 * with one case per supported value, and throws for any other value.
 */
using System;
using Bentley.Structural.UnitsApi1;

namespace ConnectionDesignFramework.Framework
{
   public static class DataTypeExtensions
   {
      /// <summary>
      /// Most cases map to the member of the same name. The exceptions are Force to PointLoad, Area
      /// to SmallArea, Length to SmallLength, SectionModulus to SmallLength3 and MomentOfInertia to
      /// SmallLength4.
      /// </summary>
      public static EDataTypeCOM ToDataTypeCOM( this Bentley.SXPlatform.Core.DataType data )
      {
         switch( data )
         {
            case Bentley.SXPlatform.Core.DataType.None:
               return EDataTypeCOM.None;

            case Bentley.SXPlatform.Core.DataType.Deflection:
               return EDataTypeCOM.Deflection;

            case Bentley.SXPlatform.Core.DataType.DistributedLoad:
               return EDataTypeCOM.DistributedLoad;

            case Bentley.SXPlatform.Core.DataType.LargeLength:
               return EDataTypeCOM.LargeLength;

            case Bentley.SXPlatform.Core.DataType.LargeLength2:
               return EDataTypeCOM.LargeLength2;

            case Bentley.SXPlatform.Core.DataType.LargeLength3:
               return EDataTypeCOM.LargeLength3;

            case Bentley.SXPlatform.Core.DataType.MaterialStrength:
               return EDataTypeCOM.MaterialStrength;

            case Bentley.SXPlatform.Core.DataType.Moment:
               return EDataTypeCOM.Moment;

            case Bentley.SXPlatform.Core.DataType.Moment_LargeLength:
               return EDataTypeCOM.Moment_LargeLength;

            case Bentley.SXPlatform.Core.DataType.Angle:
               return EDataTypeCOM.Angle;

            case Bentley.SXPlatform.Core.DataType.Force:
               return EDataTypeCOM.PointLoad;

            // The Traslation and Weigth spellings are the member names on both enumerations, so
            // they must stay exactly as written.
            case Bentley.SXPlatform.Core.DataType.RotationStiffener:
               return EDataTypeCOM.RotationStiffener;

            case Bentley.SXPlatform.Core.DataType.Area:
               return EDataTypeCOM.SmallArea;

            case Bentley.SXPlatform.Core.DataType.Length:
               return EDataTypeCOM.SmallLength;

            case Bentley.SXPlatform.Core.DataType.SectionModulus:
               return EDataTypeCOM.SmallLength3;

            case Bentley.SXPlatform.Core.DataType.MomentOfInertia:
               return EDataTypeCOM.SmallLength4;

            case Bentley.SXPlatform.Core.DataType.SmallLength6:
               return EDataTypeCOM.SmallLength6;

            case Bentley.SXPlatform.Core.DataType.Stress:
               return EDataTypeCOM.Stress;

            case Bentley.SXPlatform.Core.DataType.TraslationStiffener:
               return EDataTypeCOM.TraslationStiffener;

            case Bentley.SXPlatform.Core.DataType.UnitaryWeigth:
               return EDataTypeCOM.UnitaryWeigth;

            // Any DataType member without a case here lands in this branch and throws
            // InvalidOperationException naming the value, so a new member needs a case before it
            // can be converted.
            default:
               throw new InvalidOperationException( string.Format( "'{0}' is an unknown DataType", data ) );
         }
      }
   }
}
