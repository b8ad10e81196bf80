/*
 * Stores per-brace seismic design values, an unbraced length for each BracePosition. Entries are
 * created on first write, and reading an unwritten position returns 0.0 without creating an entry.
 */
namespace SteelFrameConnectionElements {
   using System;
   using Bentley.SXPlatform.Data;

   public class TMemberSeismicData {
      private double FUnbracedLength;

      public double UnbracedLength { get { return FUnbracedLength; } set { FUnbracedLength = value; } }
   }

   public class TGussetJointSeismicDesignData {
      private readonly EnumDictionary<BracePosition, TMemberSeismicData> FBracesData = new EnumDictionary<BracePosition, TMemberSeismicData>( MissingValueOption.ReturnDefault );
      /// <summary>
      /// Creates the entry only when absent, so repeated writes reuse one object per position.
      /// </summary>
      private void CreateBraceData( BracePosition Index ) { if( FBracesData[Index] == null ) { FBracesData[Index] = new TMemberSeismicData(); } }
      /// <summary>
      /// Reads the stored object directly. The setter is the only code here that creates an entry,
      /// so a brace with no entry yet reads as the default length of a new entry.
      /// </summary>
      private double GetBracesUnbracedLength( BracePosition Index ) { TMemberSeismicData Data = FBracesData[Index]; return Data == null ? new TMemberSeismicData().UnbracedLength : Data.UnbracedLength; }
      /// <summary>
      /// The entry must exist before assigning, since the map returns null for an absent position.
      /// </summary>
      private void SetBracesUnbracedLength( BracePosition Index, double Value ) { CreateBraceData( Index ); FBracesData[Index].UnbracedLength = Value; }
      public double BracesUnbracedLength( BracePosition Index ) { return GetBracesUnbracedLength( Index ); }
      /// <summary>
      /// Example: setting UpperRightBracesUnbracedLength to 120 stores 120 in the UpperRight entry,
      /// while reading LowerLeftBracesUnbracedLength before any write gives 0.0.
      /// </summary>
      public double UpperRightBracesUnbracedLength { get { return GetBracesUnbracedLength( BracePosition.UpperRight ); } set { SetBracesUnbracedLength( BracePosition.UpperRight, value ); } }
      public double UpperLeftBracesUnbracedLength { get { return GetBracesUnbracedLength( BracePosition.UpperLeft ); } set { SetBracesUnbracedLength( BracePosition.UpperLeft, value ); } }
      public double LowerLeftBracesUnbracedLength { get { return GetBracesUnbracedLength( BracePosition.LowerLeft ); } set { SetBracesUnbracedLength( BracePosition.LowerLeft, value ); } }
      public double LowerRightBracesUnbracedLength { get { return GetBracesUnbracedLength( BracePosition.LowerRight ); } set { SetBracesUnbracedLength( BracePosition.LowerRight, value ); } }
   }
}
