/*
 * Value type holding the section, initial and final depths and length of a haunched member.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements { 
    // HAUNCH BEAMS INFORMATION
    public struct RHaunchMemberData
    {
        public Section Section { get; set; }
        public double InitialDepth { get; set; }
        public double FinalDepth { get; set; }
        public double Length { get; set; }
    }    
}
