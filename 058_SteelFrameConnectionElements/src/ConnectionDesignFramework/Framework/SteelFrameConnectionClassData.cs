/*
 * Wraps a SteelFrameConnectionClassAttribute as class data: the attribute goes to the base
 * ConnectionClassData, and its connection method is kept here for the Method property.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Framework
{
    /// <summary>Implements the connection class data of the SteelFrameConnectionElements specific classes.</summary>
    public class SteelFrameConnectionClassData : ConnectionClassData, ISteelFrameConnectionClassData
    {
        EConnectionMethod classConnectionMethod;

        public SteelFrameConnectionClassData(SteelFrameConnectionClassAttribute classInfo) :
            base(classInfo)
        {
            // Read once here, so Method reports the value the attribute held at construction.
            classConnectionMethod = classInfo.Method;
        }

        public EConnectionMethod Method { get { return classConnectionMethod; } }
    }
}
