/*
 * Exposes a database Material's yield strength, tensile strength, modulus, Ry and name. Each
 * public property forwards through a private getter that reads the wrapped Material on every
 * access.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    public struct RMaterialInfo
    {
        private readonly Material FMaterial;

        public double Fy => GetFy();

        public double Fu => GetFu();

        public double E => GetE();

        public double Ry => GetRy();

        public string Name => GetName();

        /// <summary>
        /// This constructor is the only place the material is assigned; a default-initialised
        /// RMaterialInfo leaves FMaterial unset.
        /// </summary>
        public RMaterialInfo(Material Material)
        {
            FMaterial = Material;
        }

        private double GetE()
        {
            return FMaterial.E;
        }

        private double GetFu()
        {
            return FMaterial.Fu;
        }

        private double GetFy()
        {
            return FMaterial.Fy;
        }

        private string GetName()
        {
            return FMaterial.Name;
        }

        private double GetRy()
        {
            return FMaterial.Ry;
        }
    }
}
