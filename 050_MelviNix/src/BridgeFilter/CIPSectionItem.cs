/*
 * Holds one section's sixteen double dimensions and its int count of interior webs as a value
 * type, so assigning or passing an item copies every field. XmlSerializer writes each property as
 * a child element with the same name, and a default instance has every value at zero. The ==
 * operator decides sameness by comparing all seventeen fields.
 */
using System;
using System.Xml.Serialization;
namespace MelviNix.BridgeFilter
{
    /// <summary>
    /// CIP 截面属性类
    /// </summary>
    [Serializable]
    public struct CIPSectionItem
    {        
        /// <summary>
        /// 宽度
        /// </summary>
        [XmlElement("Width")]
        public double Width { get; set; }

        /// <summary>
        /// 高度
        /// </summary>
        [XmlElement("Depth")]        
        public double Depth { get; set; }

        /// <summary>
        /// 底板宽度
        /// </summary>
        [XmlElement("BotWidth")]        
        public double BotWidth { get; set; }

        /// <summary>
        /// 顶板厚度
        /// </summary>
        [XmlElement("TopThick")]        
        public double TopThick { get; set; }

        /// <summary>
        /// 底板厚度
        /// </summary>
        [XmlElement("BotThick")]        
        public double BotThick { get; set; }

        /// <summary>
        /// 腹板厚度
        /// </summary>
        [XmlElement("WebThick")]        
        public double WebThick { get; set; }

        /// <summary>
        /// 左悬臂
        /// </summary>
        [XmlElement("LeftOverhang")]        
        public double LeftOverhang { get; set; }

        /// <summary>
        /// 左下翘厚度
        /// </summary>
        [XmlElement("LeftWebThick")]        
        public double LeftWebThick { get; set; }

        /// <summary>
        /// 左起点梗腋1（水平距离）
        /// </summary>
        [XmlElement("LeftTE")]        
        public double LeftTE { get; set; }

        /// <summary>
        /// 左起点梗腋高度
        /// </summary>
        [XmlElement("LeftTI")]        
        public double LeftTI { get; set; }

        /// <summary>
        /// 左起点梗腋2（坡度）
        /// </summary>
        [XmlElement("LeftSlope")]        
        public double LeftSlope { get; set; }

        /// <summary>
        /// 右悬臂
        /// </summary>
        [XmlElement("RightOverhang")]        
        public double RightOverhang { get; set; }

        /// <summary>
        /// 右下翘厚度
        /// </summary>
        [XmlElement("RightWebThick")]        
        public double RightWebThick { get; set; }

        /// <summary>
        /// 右终点梗腋1（水平距离）
        /// </summary>
        [XmlElement("RightTE")]        
        public double RightTE { get; set; }

        /// <summary>
        /// 右终点梗腋高度
        /// </summary>
        [XmlElement("RightTI")]        
        public double RightTI { get; set; }

        /// <summary>
        /// 右终点梗腋2（坡度）
        /// </summary>
        [XmlElement("RightSlope")]        
        public double RightSlope { get; set; }

        /// <summary>
        /// 内腹板数量
        /// </summary>
        [XmlElement("NrOfIntGirder")]        
        public int NrOfIntGirder { get; set; }

        public static bool operator ==(CIPSectionItem a, CIPSectionItem b)
        {
            // Returns true only when all seventeen fields match under exact comparison, so doubles
            // that differ in the last bit (0.1 + 0.2 against 0.3) count as different, and a NaN in
            // any field makes an item unequal even to a copy of itself. A new field takes part in
            // the comparison only if it is added to this condition.
            if (a.Width == b.Width && a.Depth == b.Depth && a.BotWidth == b.BotWidth && a.TopThick == b.TopThick && a.BotThick == b.BotThick && a.WebThick == b.WebThick &&
                a.LeftOverhang == b.LeftOverhang && a.LeftWebThick == b.LeftWebThick && a.LeftTE == b.LeftTE && a.LeftTI == b.LeftTI && a.LeftSlope == b.LeftSlope &&
                a.RightOverhang == b.RightOverhang && a.RightWebThick == b.RightWebThick && a.RightTE == b.RightTE && a.RightTI == b.RightTI && a.RightSlope == b.RightSlope &&
                a.NrOfIntGirder == b.NrOfIntGirder)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Defined as the negation of ==, so the two operators always agree, and any change to the
        /// field list above carries over.
        /// </summary>
        public static bool operator !=(CIPSectionItem a, CIPSectionItem b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Delegates to ValueType.Equals, which returns false for null or an argument of another
        /// type and otherwise compares the struct's fields, without going through the == operator
        /// above.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        /// <summary>
        /// Falls back to ValueType's default hash rather than a hash built from the seventeen
        /// fields that == compares.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
