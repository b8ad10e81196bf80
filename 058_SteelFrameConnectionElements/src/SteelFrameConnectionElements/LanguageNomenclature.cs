/*
 * Keeps one shared Nomenclature in a static field, which any caller can read or replace through
 * Current.
 */
namespace SteelFrameConnectionElements
{
    public class LanguageNomenclature
    {
        static Nomenclature FCurrent;
        public static Nomenclature Current
        {
            get { return FCurrent; }
            set { FCurrent = value; }
        }
    }
}
