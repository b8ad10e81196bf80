/*
 * Derives geometric quantities for a section drawn as a list of segments, each with R and T
 * coordinates and a thickness. Non-join segments whose T changes count as webs, and those whose R
 * changes count as flanges, so a sloped segment counts as both. Heights come from the T values of
 * segment midpoints, offset by half thicknesses, and averages are weighted by segment length. An
 * empty segment list gives 0 for every result except the minimum flange thickness.
 */
using System;
using System.Linq;

using SteelSectionsLibrary;
using MathExtensions;
using XYZ = MathExtensions.XYZ;

namespace SteelDesignLibrary
{
   internal class CSectionCustomGeometricDesignCalculations : CSectionGeometricDesignCalculations
   {
      private readonly ISectionCustom mSection;

      public CSectionCustomGeometricDesignCalculations(ISectionCustom Section)
         : base(Section)
      {
         mSection = Section;
      }

      private XYZ.xyz GetMiddlePoint(ISectionCustomSegment Segment)
      {
         // Midpoint of the segment. Its x coordinate is used to compare web positions.
         return new XYZ.xyz((Segment.StartPoint.R + Segment.EndPoint.R) / 2, (Segment.StartPoint.T + Segment.EndPoint.T) / 2);
      }

      public override double GetClearDistanceBetweenWebs()
      {
         ISectionCustomSegment LeftMostWeb = null;
         ISectionCustomSegment RightMostWeb = null;

         foreach (ISectionCustomSegment v in mSection.Segments)
         {
            // Only segments that change in T count here, which are the same segments
            // GetNumberOfWebs counts.
            if (!v.IsJoin && !v.Delta.T.IsZero())
            {
               // Strict comparisons keep the first segment found at a given position.
               if (LeftMostWeb == null || GetMiddlePoint(v).x.IsLessThan(GetMiddlePoint(LeftMostWeb).x))
               {
                  LeftMostWeb = v;
               }

               if (RightMostWeb == null || GetMiddlePoint(v).x.IsGreaterThan(GetMiddlePoint(RightMostWeb).x))
               {
                  RightMostWeb = v;
               }
            }
         }

         if (LeftMostWeb != null && RightMostWeb != null)
         {
            // Gap between the inner faces. Example: left web mid x 0 and right web mid x 200, both
            // 10 thick, give 195 - 5 = 190. With only one web, both ends are the same segment and
            // the result is minus its thickness.
            return GetMiddlePoint(RightMostWeb).x - RightMostWeb.Thickness / 2 - (GetMiddlePoint(LeftMostWeb).x + LeftMostWeb.Thickness / 2);
         }

         return 0;
      }

      public override double GetClearDistanceBetweenFlanges()
      {
         if (mSection.Segments.Count == 0)
         {
            return 0;
         }

         double MinHeight = MathExtensions.MathEx.INFINITE;
         double MaxHeight = -MathExtensions.MathEx.INFINITE;

         foreach (ISectionCustomSegment v in mSection.Segments)
         {
            // MinHeight is the lowest top face and MaxHeight the highest bottom face over all
            // segments, joins included. Example: flanges at T 0 and 300 and a web at T 150, each
            // 10 thick, give 295 - 5 = 290.
            MinHeight = Math.Min(MinHeight, v.MiddlePoint.T + 0.5 * v.Thickness);
            MaxHeight = Math.Max(MaxHeight, v.MiddlePoint.T - 0.5 * v.Thickness);
         }

         return MaxHeight - MinHeight;
      }

      public override double GetDistanceBetweenFlangeCentroids()
      {
         if (mSection.Segments.Count == 0)
         {
            return 0;
         }

         double MinHeight = MathExtensions.MathEx.INFINITE;
         double MaxHeight = -MathExtensions.MathEx.INFINITE;

         foreach (ISectionCustomSegment v in mSection.Segments)
         {
            // Uses plain midpoint heights, so the same segments give 300 - 0 = 300.
            MinHeight = Math.Min(MinHeight, v.MiddlePoint.T);
            MaxHeight = Math.Max(MaxHeight, v.MiddlePoint.T);
         }

         return MaxHeight - MinHeight;
      }

      public override double GetAverageFlangeThickness()
      {
         double dArea = 0;
         double d = 0;

         foreach (ISectionCustomSegment v in mSection.Segments)
         {
            // Only closed segments with equal start and end T contribute. Example: 200 long at 10
            // and 100 long at 20 give 4000 / 300, about 13.3.
            if (v.Closed && v.StartPoint.T.IsEqual(v.EndPoint.T))
            {
               dArea += v.Thickness * v.Length;
               d += v.Length;
            }
         }

         if (d.IsZero())
         {
            return 0;
         }

         return dArea / d;
      }

      public override double GetMaxSectionThickness()
      {
         double Thickness = 0;

         foreach (ISectionCustomSegment v in mSection.Segments)
         {
            // Joins count here, and an empty list gives 0.
            Thickness = Math.Max(Thickness, v.Thickness);
         }

         return Thickness;
      }

      public override int GetNumberOfWebs()
      {
         int iCount = 0;

         foreach (ISectionCustomSegment v in mSection.Segments)
         {
            if (!v.IsJoin && !v.Delta.T.IsZero())
            {
               iCount++;
            }
         }

         return iCount;
      }

      public override int GetNumberOfFlanges()
      {
         int iCount = 0;

         foreach (ISectionCustomSegment v in mSection.Segments)
         {
            if (!v.IsJoin && !v.Delta.R.IsZero())
            {
               iCount++;
            }
         }

         return iCount;
      }

      public override double GetMaxWebThickness()
      {
         double Thickness = 0;

         foreach (ISectionCustomSegment v in mSection.Segments)
         {
            if (!v.IsJoin)
            {
               // Selects by the Orientation flag rather than the Delta test used by
               // GetNumberOfWebs, so the two may pick different segments.
               if (v.Orientation == ESegmentOrientation.Vertical)
               {
                  Thickness = Math.Max(Thickness, v.Thickness);
               }
            }
         }

         return Thickness;
      }

      public override double GetMinFlangeThickness()
      {
         // Starts at MathEx.INFINITE, which is returned unchanged when no horizontal non-join
         // segment exists.
         double Thickness = MathExtensions.MathEx.INFINITE;

         foreach (ISectionCustomSegment v in mSection.Segments)
         {
            if (!v.IsJoin)
            {
               if (v.Orientation == ESegmentOrientation.Horizontal)
               {
                  Thickness = Math.Min(Thickness, v.Thickness);
               }
            }
         }

         return Thickness;
      }
   }
}
