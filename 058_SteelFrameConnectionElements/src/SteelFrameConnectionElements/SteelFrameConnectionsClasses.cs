using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.LanguageStrings;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements
{
    /// <summary>
    /// Contains all the classes of SteelFrameConnection, which collectively comprise the Connection Element.
    /// It also provides a non-abstract specialization of the IConnectionClassData interface.
    /// </summary>
    public class SteelFrameConnectionsClasses
    {
        /// <summary>
        /// Gets the specialized class data for a particular class.
        /// </summary>
        /// <returns>The class data.</returns>
        public ISteelFrameConnectionClassData ClassData(IConnectionClassData ConnectionClassData)
        {
            // Every steel frame class must carry this attribute; if it is missing, an exception
            // naming the class is thrown.
            SteelFrameConnectionClassAttribute classInfo = ConnectionClassData.ConnectionClass as SteelFrameConnectionClassAttribute;
            if (classInfo == null)
                throw new MandatoryAttributeNotFoundException<SteelFrameConnectionClassAttribute>(ConnectionClassData.ClassName);
            // A new data object is made on every call; none are cached.
            return new SteelFrameConnectionClassData(classInfo);
        }
    }
}
