// The program's strand library (JalnoVio.LibStrands) is not here; these are its members that the modules call
// (042 and 044 convert the native prestressing library into it), with the plain behaviour their names give.
using System.Collections.Generic;

namespace JalnoVio.LibStrands
{
    internal enum EnStrandTypes
    {
        enSTSTRESS_RELIEVED,
        enSTLOW_RELAXATION
    }

    internal enum EnFpuTypes
    {
        enFPU_250,
        enFPU_06_07
    }

    internal class StrandItem
    {
        public string StrandId { get; set; }
        public EnStrandTypes StrandType { get; set; }
        public EnFpuTypes FpuType { get; set; }
        public double Jacking { get; set; }
        public double Es { get; set; }
        public double Diameter { get; set; }
        public double Area { get; set; }
    }

    internal class StrandsLibrary
    {
        private readonly List<StrandItem> strands = new List<StrandItem>();

        public void StrandsAdd(StrandItem item)
        {
            strands.Add(item);
        }
    }
}
