namespace NORSOKSteelDesign
{
    public static class NORSOKSteelDesign
    {
        /// <summary>
        /// A new code instance is returned on every call, so no state is shared between callers.
        /// </summary>
        public static NORSOK_N_004.INORSOK_N_004Code GetNORSOK_N_004Code()
        {
            return new NORSOK_N_004.CNORSOK_N_004Code();
        }

        /// <summary>
        /// Provides access to the configuration class for setup of the code
        /// </summary>
        private static CConfiguration mConfiguration = new CConfiguration();

    }
}
