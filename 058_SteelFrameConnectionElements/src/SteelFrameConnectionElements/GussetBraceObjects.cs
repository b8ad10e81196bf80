/*
 * Builds and runs the design reports for each brace of a gusset joint, keyed by BracePosition.
 * CreateObjects first fills the flange and web connector report maps from each brace's connector
 * parts, then fills the brace report map, using abstract factory methods that subclasses supply.
 * Execute then takes one position: it stops unless a brace report exists, calls ExecuteInitialize,
 * and raises the flange connector, web connector, brace and load-equation handlers in that order.
 * Each handler runs only when its report is present and a handler is assigned. Unbraced lengths
 * for the four positions come from the gusset seismic data.
 */
namespace SteelFrameConnectionElements {
   using System;
   using global::SteelFrameConnectionElements.Connector;
   using global::SteelFrameConnectionElements.Members;
   using Bentley.SXPlatform.Data;

   public abstract class GussetBraceObjects : GussetObjects<BracePosition> {
      private TOnExecuteGussetObject FOnExecuteFlangeConnector;
      private TOnExecuteGussetObject FOnExecuteWebConnector;
      private TOnExecuteGussetObject FOnExecuteBrace;
      private TOnExecuteGussetObject FOnExecuteLoadEquations;
      /// <summary>
      /// Each Create...Report factory returns the object stored for a position; a null return
      /// leaves that slot empty, so Execute later skips the matching handler, or the whole position
      /// when it is the brace report.
      /// </summary>
      protected abstract object CreateClawAngleReport(BracePosition Index, TClawAngleConnector Connector);
      protected abstract object CreateSplicePlateReport(BracePosition Index, TSplicePlateConnector Connector);
      protected abstract object CreateDirectlyBoltedReport(BracePosition Index, TDirectlyBoltedConnector Connector);
      protected abstract object CreateFilletWeldReport(BracePosition Index, TFilletWeldConnector Connector);
      protected abstract object CreateBraceReport(BracePosition Index, TBrace Brace, TDirectlyConnector Connector);
      /// <summary>
      /// Both passes walk every BracePosition and skip positions whose brace is null.
      /// </summary>
      protected override void CreateObjects( ) {
         CreateConnectorsDesigners();
         CreateBracesDesigners();
      }
      /// <summary>
      /// Each DoExecute helper forwards the position to its handler and does nothing when no
      /// handler is assigned.
      /// </summary>
      private void DoExecuteFlangeConnector( BracePosition Index ) {
         if( FOnExecuteFlangeConnector != null ) {
            FOnExecuteFlangeConnector.Invoke( Index );
         }
      }
      private void DoExecuteWebConnector( BracePosition Index ) {
         if( FOnExecuteWebConnector != null ) {
            FOnExecuteWebConnector.Invoke( Index );
         }
      }
      private void DoExecuteBrace( BracePosition Index ) {
         if( FOnExecuteBrace != null ) {
            FOnExecuteBrace.Invoke( Index );
         }
      }
      private void DoExecuteLoadEquations( BracePosition Index ) {
         if( FOnExecuteLoadEquations != null ) {
            FOnExecuteLoadEquations.Invoke( Index );
         }
      }
      private void CreateBracesDesigners( ) {
         foreach( BracePosition index in Enum.GetValues( typeof( BracePosition ) ) ) {
            if( GetBrace( index ) != null ) {
               TDirectlyConnectedBrace lDirectlyConnectBrace = null;
                // A TDirectlyConnectedBrace passes its DirectlyConnector to the report factory; a
                // brace matching neither type test passes null as the connector.
                if( GetBrace( index ) is TDirectlyConnectedBrace || GetBrace( index ) is TDirectBraceT ) {
                  lDirectlyConnectBrace = GetBrace( index ) as TDirectlyConnectedBrace;
                  FBracesReports[index] = CreateBraceReport( index, GetBrace( index ), lDirectlyConnectBrace.DirectlyConnector );
               } else {
                  FBracesReports[index] = CreateBraceReport( index, GetBrace( index ), null );
               }
            }
         }
      }
      /// <summary>
      /// For a TClawedSplicedBrace the claw angles fill the flange slot and the splice plates the
      /// web slot, each only when present; for a TDirectlyConnectedBrace a bolted or fillet-welded
      /// connector fills the web slot. Any other brace or connector type leaves both slots empty,
      /// so Execute skips those handlers.
      /// </summary>
      private void CreateConnectorsDesigners( ) {
         foreach( BracePosition index in Enum.GetValues( typeof( BracePosition ) ) ) {
            if( GetBrace( index ) != null ) {
               if( GetBrace( index ) is TClawedSplicedBrace ) {
                  TClawAngleConnector lClaw = ( GetBrace( index ) as TClawedSplicedBrace ).ClawAngles;
                  TSplicePlateConnector lSplicePlate = ( GetBrace( index ) as TClawedSplicedBrace ).SplicePlates;
                  if( lClaw != null ) {
                     FFlangeConnectorReports[index] = CreateClawAngleReport( index, lClaw );
                  }
                  if( lSplicePlate != null ) {
                     FWebConnectorReports[index] = CreateSplicePlateReport( index, lSplicePlate );
                  }
               } else if( GetBrace( index ) is TDirectlyConnectedBrace ) {
                  TDirectlyConnector lDirectlyConnector = ( GetBrace( index ) as TDirectlyConnectedBrace ).DirectlyConnector;
                  if( lDirectlyConnector != null ) {
                     if( lDirectlyConnector is TDirectlyBoltedConnector ) {
                        FWebConnectorReports[ index ] = CreateDirectlyBoltedReport( index, ( TDirectlyBoltedConnector )lDirectlyConnector );
                     } else if( lDirectlyConnector is TFilletWeldConnector ) {
                        FWebConnectorReports[ index ] = CreateFilletWeldReport( index,  ( TFilletWeldConnector )lDirectlyConnector );
                     }
                  }
               }
            }
         }
      }
      /// <summary>
      /// These getters return null for positions with no report, because the dictionaries are
      /// created with MissingValueOption.ReturnDefault.
      /// </summary>
      protected object GetBraceReport( BracePosition Index ) {
         return FBracesReports[Index];
      }
      protected object GetFlangeConnectorReport( BracePosition Index ) {
         return FFlangeConnectorReports[Index];
      }
      protected object GetWebConnectorReport( BracePosition Index ) {
         return FWebConnectorReports[Index];
      }
      /// <summary>
      /// Reads the length from GetGussetSeismicData on every call; a value outside the four named
      /// positions yields 0.0.
      /// </summary>
      protected override double GetBraceUnbracedLength( BracePosition Index ) {
         switch( Index ) {
            case BracePosition.UpperRight:
               return GetGussetSeismicData().UpperRightBracesUnbracedLength;
            case BracePosition.UpperLeft:
               return GetGussetSeismicData().UpperLeftBracesUnbracedLength;
            case BracePosition.LowerLeft:
               return GetGussetSeismicData().LowerLeftBracesUnbracedLength;
            case BracePosition.LowerRight:
               return GetGussetSeismicData().LowerRightBracesUnbracedLength;
            default:
               return 0.0;
         }
      }
      /// <summary>
      /// Execute decides which handlers to raise by testing these maps for null at the given
      /// position.
      /// </summary>
      private readonly EnumDictionary<BracePosition,object> FFlangeConnectorReports = new EnumDictionary<BracePosition, object>( MissingValueOption.ReturnDefault );
      private readonly EnumDictionary<BracePosition,object> FWebConnectorReports = new EnumDictionary<BracePosition, object>( MissingValueOption.ReturnDefault );
      private readonly EnumDictionary<BracePosition,object> FBracesReports = new EnumDictionary<BracePosition, object>( MissingValueOption.ReturnDefault );
      private readonly EnumDictionary<BracePosition,object> FBoltedBracesSpecialReports = new EnumDictionary<BracePosition, object>( MissingValueOption.ReturnDefault );
      public GussetBraceObjects( EnumDictionary<BracePosition,TBraceDXF> Braces ) : base( Braces ) { }
      /// <summary>
      /// Example: a clawed spliced brace whose splice plates are null has brace and flange reports
      /// but no web report, so Execute raises the flange, brace and load-equation handlers and
      /// skips the web handler. ExecuteInitialize runs before any handler, and only when a brace
      /// report exists.
      /// </summary>
      public void Execute( BracePosition BraceIndex ) {
         if( GetBraceReport( BraceIndex ) == null ) {
            return;
         }
         ExecuteInitialize( BraceIndex );
         if( GetFlangeConnectorReport( BraceIndex ) != null ) {
            DoExecuteFlangeConnector( BraceIndex );
         }
         if( GetWebConnectorReport( BraceIndex ) != null ) {
            DoExecuteWebConnector( BraceIndex );
         }
         if( GetBraceReport( BraceIndex ) != null ) {
            DoExecuteBrace( BraceIndex );
            DoExecuteLoadEquations( BraceIndex );
         }
      }
      /// <summary>
      /// Execute reads each handler's current value on every call, so assigning or replacing one
      /// takes effect on the next Execute.
      /// </summary>
      public TOnExecuteGussetObject OnExecuteFlangeConnector {
         get { return FOnExecuteFlangeConnector; }
         set { FOnExecuteFlangeConnector = value; }
      }
      public TOnExecuteGussetObject OnExecuteWebConnector {
         get { return FOnExecuteWebConnector; }
         set { FOnExecuteWebConnector = value; }
      }
      public TOnExecuteGussetObject OnExecuteBrace {
         get { return FOnExecuteBrace; }
         set { FOnExecuteBrace = value; }
      }
      public TOnExecuteGussetObject OnExecuteLoadEquations {
         get { return FOnExecuteLoadEquations; }
         set { FOnExecuteLoadEquations = value; }
      }
   }
}
