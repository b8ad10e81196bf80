/*
 * Abstract attribute base for steel frame connection classes. It parses its connector type and
 * joint type from strings during construction and exposes them together with localized
 * descriptions and the connector name. Four members are tagged as connection characteristics
 * numbered 0 to 3, and the design standard is left to subclasses.
 */
namespace SteelFrameConnectionElements
{
    using ConnectionDesignFramework.Registry;
    using LanguageStrings;

    [StructuralTypeAttribute("LABEL_MAR_0000000D", typeof(SteelFrameStrings))]
    public abstract class SteelFrameConnectionClassAttribute : ConnectionClassAttribute
    {
        private readonly ConnectorType mConnectorType;
        private readonly JointType mJointType;
        private readonly string mConnector;

        [ConnectionCharacteristic(0, "LABEL_SCR_00000025", typeof(SteelFrameStrings))]
        public abstract string DesignStandard
        {
            get;
        }

        /// <summary>
        /// Enum.TryParse here is case-sensitive and also accepts numeric strings. On failure the
        /// exception names the string and the enum type, which GetType yields even from the
        /// still-default field value.
        /// </summary>
        public SteelFrameConnectionClassAttribute(string ConnectorTypeStr, string JointTypeStr, string Connector)
        {
            var ok = System.Enum.TryParse(ConnectorTypeStr, out this.mConnectorType);

            if (!ok)
                throw new ValueDoesNotMatchWithEnumTypeException(ConnectorTypeStr, this.ConnectorType.GetType());

            ok = System.Enum.TryParse(JointTypeStr, out this.mJointType);

            if (!ok)
                throw new ValueDoesNotMatchWithEnumTypeException(JointTypeStr, this.JointType.GetType());

            this.mConnector = Connector;
        }

        public ConnectorType ConnectorType
        {
            get { return this.mConnectorType; }
        }

        public JointType JointType
        {
            get { return this.mJointType; }
        }

        [ConnectionCharacteristic(1, "LABEL_SCR_00000026", typeof(SteelFrameStrings))]
        public string ConnectorTypeDescription
        {
            // Computed on each read from the stored enum value rather than stored.
            get { return LanguageReport.Description(this.mConnectorType); }
        }

        [ConnectionCharacteristic(2, "LABEL_SCR_00000027", typeof(SteelFrameStrings))]
        public string JointTypeDescription
        {
            get { return LanguageReport.Description(this.mJointType); }
        }

        [ConnectionCharacteristic(3, "LABEL_SCR_00000028", typeof(SteelFrameStrings))]
        public string ConnectorName
        {
            get { return this.mConnector; }
        }
    }
}
