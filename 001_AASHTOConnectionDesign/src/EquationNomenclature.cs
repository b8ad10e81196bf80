/*
 * Supplies the equation nomenclature by giving the combiner a single source. That source is an
 * adapter that forwards counts, display names, descriptions and used flags to the Nomenclature
 * class.
 */
using System;
using System.Linq;
using AASHTOConnectionDesign.Design;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
namespace AASHTOConnectionDesign
{
    public class EquationNomenclature : NomenclatureCombiner
    {
        class EqNomenclature : INomenclature
        {
            public int Count()
            {
                return Nomenclature.Count();
            }
            public string DisplayName(int Index)
            {
                return Nomenclature.DisplayName(Index);
            }
            public string Description(int Index)
            {
                return Nomenclature.Description(Index);
            }
            public bool IsUsed(int Index)
            {
                return Nomenclature.IsUsed(Index);
            }
            public void ClearUsed()
            {
                Nomenclature.ClearUsed();
            }
            /// <summary>
            /// Unlike the other members, references are looked up as captions in OtherReferences
            /// rather than in Nomenclature.
            /// </summary>
            public string Reference(string Key)
            {
                return OtherReferences.Caption(Key);
            }
        }

        public EquationNomenclature()
            : base(new INomenclature[]
             {
                  new EqNomenclature()
             }
            )
        {
        }
    }
}
