/*
 * Marks a property, at most once, with a string ID fixed at construction and read back through the
 * read-only ID property.
 */
namespace SteelDesignLibrary.Attributes
{

    [System.AttributeUsage(System.AttributeTargets.Property, AllowMultiple = false)]
    public class EffectIDAttribute : System.Attribute
    {

        private readonly string mID;

        public EffectIDAttribute(string ID)
        {
            mID = ID;
        }

        public string ID
        {
            get
            {
                return mID;
            }
        }

    }

}
