/*
 * Drives a gusset joint's design by walking every BracePosition in enum order, running that
 * brace's objects and then its beam and column interface connectors, and finally the four
 * positions not tied to a quadrant. ExecuteConnector does nothing here, so only braces run unless
 * a subclass overrides it.
 */
namespace SteelFrameConnectionElements {
   using System;
   public class TGussetBracesExecuter {
      private readonly GussetBraceObjects FExecuter;
      /// <summary>
      /// Maps each brace quadrant to the beam interface on the same side; an unlisted value maps to
      /// UpperRightBeam.
      /// </summary>
      private ConnectorPosition GetBeamInterfaceIndex( BracePosition BraceIndex ) {
         switch( BraceIndex ) {
            case BracePosition.UpperRight:
               return ConnectorPosition.UpperRightBeam;
            case BracePosition.UpperLeft:
               return ConnectorPosition.UpperLeftBeam;
            case BracePosition.LowerLeft:
               return ConnectorPosition.LowerLeftBeam;
            case BracePosition.LowerRight:
               return ConnectorPosition.LowerRightBeam;
            default:
               return ConnectorPosition.UpperRightBeam;
         }
      }
      /// <summary>
      /// Same mapping for the column interface; an unlisted value maps to UpperRightColumn.
      /// </summary>
      private ConnectorPosition GetColumnInterfaceIndex( BracePosition BraceIndex ) {
         switch( BraceIndex ) {
            case BracePosition.UpperRight:
               return ConnectorPosition.UpperRightColumn;
            case BracePosition.UpperLeft:
               return ConnectorPosition.UpperLeftColumn;
            case BracePosition.LowerLeft:
               return ConnectorPosition.LowerLeftColumn;
            case BracePosition.LowerRight:
               return ConnectorPosition.LowerRightColumn;
            default:
               return ConnectorPosition.UpperRightColumn;
         }
      }
      protected void ExecuteBrace( BracePosition Index ) {
         FExecuter.Execute( Index );
      }
      protected virtual void ExecuteConnector( ConnectorPosition Index ) { }
      public TGussetBracesExecuter( GussetBraceObjects Executer ) { FExecuter = Executer; }
      public void Execute() {
         foreach( BracePosition index in Enum.GetValues( typeof( BracePosition ) ) ) {
            ExecuteBrace( index );
            ExecuteConnector( GetBeamInterfaceIndex( index ) );
            ExecuteConnector( GetColumnInterfaceIndex( index ) );
         }
         // These four positions are not reached through the quadrant mappings above, so they run
         // once after every quadrant has run.
         foreach( ConnectorPosition index in new[] { ConnectorPosition.RightColumn, ConnectorPosition.LeftColumn, ConnectorPosition.UpperBeam, ConnectorPosition.LowerBeam } ) {
            ExecuteConnector( index );
         }
      }
   }
}
