/*
 * Builds and runs design reports for the connectors of a gusset joint, keyed by ConnectorPosition.
 * CreateObjects classifies each connector in the supplied map by its runtime type and stores a
 * report from the matching abstract factory; a directly welded plate also receives the brace at
 * the quadrant GetBracePosition assigns. Execute then skips positions with no report, calls
 * ExecuteInitialize, raises the load-equation handler for the RightColumn, LeftColumn, UpperBeam
 * and LowerBeam positions, and finally raises the connector handler.
 */
namespace SteelFrameConnectionElements {
   using System;
   using System.Collections;
   using global::SteelFrameConnectionElements.Connector;
   using Bentley.SXPlatform.Data;
   public abstract class GussetConnectorObjects : GussetObjects<ConnectorPosition> {
      private readonly EnumDictionary<ConnectorPosition,object> FConnectorReports = new EnumDictionary<ConnectorPosition, object>( MissingValueOption.ReturnDefault );
      /// <summary>
      /// Held as passed to the constructor; report creation, GetConnectorType and GetConnector all
      /// read it by position.
      /// </summary>
      private readonly EnumDictionary<ConnectorPosition, TConnectorDXF> FConnectors;
      private TOnExecuteConnectorObject FOnExecuteConnector;
      private TOnExecuteConnectorObject FOnExecuteLoadEquations;
      protected abstract object CreateClipAngleReport( ConnectorPosition Index, TClipAngleConnector Connector );
      protected abstract object CreateSinglePlateReport( ConnectorPosition Index, TSinglePlateConnector Connector );
      protected abstract object CreateDirectlyWeldedPlateReport( ConnectorPosition Index, TDirectlyWeldedPlateConnector Connector, Members.TBrace Brace );
      protected abstract object CreateBoltedEndPlateReport( ConnectorPosition Index, BoltedEndPlateConnector Connector );
      /// <summary>
      /// Ties each beam or column interface position to the brace quadrant it sits in; UpperBeam
      /// goes with UpperRight and LowerBeam with LowerLeft. Any other value, such as RightColumn or
      /// LeftColumn, throws ArgumentException, and this is called only for a directly welded
      /// connector.
      /// </summary>
      private BracePosition GetBracePosition( ConnectorPosition connectorPosition ) {
         switch( connectorPosition ) {
            case ConnectorPosition.UpperBeam:
            case ConnectorPosition.UpperRightBeam:
            case ConnectorPosition.UpperRightColumn:
                return BracePosition.UpperRight;
            case ConnectorPosition.UpperLeftBeam:
            case ConnectorPosition.UpperLeftColumn:
                return BracePosition.UpperLeft;
            case ConnectorPosition.LowerLeftBeam:
            case ConnectorPosition.LowerLeftColumn:
            case ConnectorPosition.LowerBeam:
                return BracePosition.LowerLeft;
            case ConnectorPosition.LowerRightBeam:
            case ConnectorPosition.LowerRightColumn:
                return BracePosition.LowerRight;
            default:
                throw new ArgumentException();
         }
      }
      /// <summary>
      /// Visits every ConnectorPosition; a position classified as None, including one whose
      /// connector is null, gets no report, so Execute returns early for it.
      /// </summary>
      private void CreateConnectorsDesigners( ) {
         foreach( ConnectorPosition lIndex in Enum.GetValues( typeof( ConnectorPosition ) ) ) {
            switch( GetConnectorType( lIndex ) ) {
               case GussetConnectorType.ClipAngles:
                  FConnectorReports[lIndex] = CreateClipAngleReport( lIndex, FConnectors[lIndex] as TClipAngleConnector );
                  break;
               case GussetConnectorType.SinglePlate:
                  FConnectorReports[lIndex] = CreateSinglePlateReport( lIndex, FConnectors[lIndex]  as TSinglePlateConnector );
                  break;
               case GussetConnectorType.DirectlyWelded:
                  FConnectorReports[lIndex] = CreateDirectlyWeldedPlateReport( lIndex, FConnectors[lIndex] as TDirectlyWeldedPlateConnector, GetBrace( GetBracePosition( lIndex ) ) );
                  break;
               case GussetConnectorType.BoltedEndPlate:
                  FConnectorReports[lIndex] = CreateBoltedEndPlateReport( lIndex, FConnectors[lIndex] as BoltedEndPlateConnector );
                  break;
                case GussetConnectorType.None:
                  break;
            }
         }
      }
      /// <summary>
      /// Type tests run in a fixed order and the first match wins, so a connector deriving from
      /// more than one tested class takes the earliest type; a null connector fails every test and
      /// yields None.
      /// </summary>
      protected GussetConnectorType GetConnectorType( ConnectorPosition Index ) {
         if( FConnectors[Index] is TClipAngleConnector ) {
            return GussetConnectorType.ClipAngles;
         }
         if( FConnectors[Index] is TSinglePlateConnector ) {
            return GussetConnectorType.SinglePlate;
         }
         if( FConnectors[Index] is TDirectlyWeldedPlateConnector ) {
            return GussetConnectorType.DirectlyWelded;
         }
         if( FConnectors[Index] is BoltedEndPlateConnector ) {
            return GussetConnectorType.BoltedEndPlate;
         }
         return GussetConnectorType.None;
      }
      /// <summary>
      /// Tests the backing field, then invokes through the public property, which returns that same
      /// delegate.
      /// </summary>
      protected void DoExecuteConnector( ConnectorPosition Index ) {
         if( FOnExecuteConnector != null ) {
            OnExecuteConnector( Index );
         }
      }
      protected void DoExecuteLoadEquations( ConnectorPosition Index ) {
         if( FOnExecuteLoadEquations != null ) {
            OnExecuteLoadEquations( Index );
         }
      }
      protected TConnector GetConnector( ConnectorPosition Index ) {
         return FConnectors[Index];
      }
      protected object GetConnectorReport( ConnectorPosition Index ) {
         return FConnectorReports[Index];
      }
      protected override void CreateObjects( ) {
         CreateConnectorsDesigners();
      }
      public GussetConnectorObjects( EnumDictionary<BracePosition,TBraceDXF> Braces, EnumDictionary<ConnectorPosition,TConnectorDXF> Connectors ) : base( Braces ) {
         FConnectors = Connectors;
      }
      /// <summary>
      /// Example: UpperBeam with a report raises the load-equation handler and then the connector
      /// handler; UpperRightBeam raises only the connector handler.
      /// </summary>
      public void Execute( ConnectorPosition ConnectorIndex ) {
         if( GetConnectorReport( ConnectorIndex ) == null ) {
            return;
         }
         ExecuteInitialize( ConnectorIndex );
         if( new ArrayList( new[] { ConnectorPosition.RightColumn, ConnectorPosition.LeftColumn, ConnectorPosition.UpperBeam, ConnectorPosition.LowerBeam } ).Contains( ConnectorIndex ) ) {
            DoExecuteLoadEquations( ConnectorIndex );
         }
         DoExecuteConnector( ConnectorIndex );
      }
      public TOnExecuteConnectorObject OnExecuteConnector {
         get { return FOnExecuteConnector; }
         set { FOnExecuteConnector = value; }
      }
      public TOnExecuteConnectorObject OnExecuteLoadEquations {
         get { return FOnExecuteLoadEquations; }
         set { FOnExecuteLoadEquations = value; }
      }
   }
}
