/*
 * Attribute that tags a steel frame connection class with its connector type, joint type and
 * connector name, which go unchanged to the base attribute. It also marks the class as belonging
 * to the AASHTO design standard.
 */
using Bentley.SXPlatform;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate;
using AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate;
using AASHTOConnectionDesign.AASHTO_10;
using SteelFrameConnectionElements.Loads;

using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;


using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Joint;
using AASHTOConnectionDesign.Loads;
using AASHTOConnectionDesign.Builders;

namespace AASHTOConnectionDesign.Connections
{
    public class AASHTOConnection : SteelFrameConnectionClassAttribute
    {
        public AASHTOConnection(string ConnectorType, string JointType, string Connector)
            : base(ConnectorType, JointType, Connector)
        {
        }

        /// <summary>
        /// Fixed to "AASHTO" for every use of this attribute.
        /// </summary>
        public override string DesignStandard
        {
            get { return "AASHTO"; }
        }
    }
}
