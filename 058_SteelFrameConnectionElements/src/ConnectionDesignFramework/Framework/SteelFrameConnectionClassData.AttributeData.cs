/*
 * Wraps a SteelFrameConnectionClassAttribute and exposes its connector type, joint type, connector
 * name and design standard. It also derives localized descriptions and a joint acronym from those
 * values. The private helper reads a class-data object's ConnectionClass and throws
 * MandatoryAttributeNotFoundException, naming the class, unless it is this attribute type.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.LanguageStrings;

namespace ConnectionDesignFramework.Framework
{
    class SteelFrameConnectionClassData : ISteelFrameConnectionClassData
    {
        private readonly SteelFrameConnectionClassAttribute mAttribute;

        private SteelFrameConnectionClassAttribute GetConnectionClassAttribute(IConnectionClassData ClassData)
        {
            var Attribute = ClassData.ConnectionClass;
            // The is-test is false for null as well as for other attribute types, so a class with
            // no attribute also ends in the exception.
            if (!(Attribute is SteelFrameConnectionClassAttribute))
                throw new MandatoryAttributeNotFoundException<SteelFrameConnectionClassAttribute>(
                    ClassData.ClassName);
            return Attribute as SteelFrameConnectionClassAttribute;
        }

        public SteelFrameConnectionClassData(SteelFrameConnectionClassAttribute Attribute)
        {
            mAttribute = Attribute;
        }

        public ConnectorType ConnectorType => mAttribute.ConnectorType;

        public JointType JointType => mAttribute.JointType;

        public string ConnectorName => mAttribute.ConnectorName;

        /// <summary>
        /// Descriptions and the acronym are recomputed from the attribute on every get; nothing is
        /// cached.
        /// </summary>
        public string ConnectorTypeDescription => LanguageReport.Description(ConnectorType);

        public string JointTypeDescription => LanguageReport.Description(JointType);

        public string JointTypeAcronym => JointType.Acronym();

        public string DesignStandard => mAttribute.DesignStandard;
    }
}
