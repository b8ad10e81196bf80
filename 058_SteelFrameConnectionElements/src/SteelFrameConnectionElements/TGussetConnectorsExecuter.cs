/*
 * Extends the brace executer so each connector position visited also runs the connector objects,
 * after the base no-op, in the order the base Execute sets.
 */
namespace SteelFrameConnectionElements {
   using System;

   public class TGussetConnectorsExecuter : TGussetBracesExecuter {
      private readonly GussetConnectorObjects FExecuter;
      protected override void ExecuteConnector( ConnectorPosition Index ) {
         base.ExecuteConnector( Index );
         FExecuter.Execute( Index );
      }
      public TGussetConnectorsExecuter( GussetBraceObjects BracesExecuter, GussetConnectorObjects ConnectorsExecuter ) : base( BracesExecuter ) { FExecuter = ConnectorsExecuter; }
   }
}
