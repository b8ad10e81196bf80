namespace ConnectionDesignFramework.Joint {
   using SteelFrameConnectionElements.Connector;
   using SteelFrameConnectionElements.Members;
   using SteelFrameConnectionElements.Plates;

   /// <summary>
   /// The objects associated to a connector.
   /// </summary>
   public class ConnectorObjects {
      /// <summary>
      /// All three references are fixed at construction. The properties below are read-only.
      /// </summary>
      private readonly TConnectorDXF m_connector;
      private readonly TGenericPlate m_beamPlate;
      private readonly TGenericPlate m_supportPlate;

      /// <summary>
      /// A new set of connector objects.
      /// </summary>
      /// <param name="Connector">The connector.</param>
      /// <param name="BeamPlate">The beam plate.</param>
      /// <param name="SupportPlate">The support plate.</param>
      public ConnectorObjects( TConnectorDXF Connector, TGenericPlate BeamPlate, TGenericPlate SupportPlate ) {
         m_connector = Connector;
         m_beamPlate = BeamPlate;
         m_supportPlate = SupportPlate;
      }

      /// <summary>
      /// Connector object..
      /// </summary>
      public TConnectorDXF Connector { get { return m_connector; } }

      /// <summary>
      /// Beam plate object.
      /// </summary>
      public TGenericPlate BeamPlate { get { return m_beamPlate; } }

      /// <summary>
      /// Support plate object.
      /// </summary>
      public TGenericPlate SupportPlate { get { return m_supportPlate; } }
   }
}
