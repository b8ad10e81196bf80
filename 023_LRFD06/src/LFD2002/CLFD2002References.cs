/*
 * Maps a numeric reference ID to display text: only ELFD2002Reference.EQ_TEST has text, and any
 * other ID yields an empty string.
 */
using SteelDesignLibrary.References;


namespace LFD2002
{
    public class CLFD2002References: CReferences
    {
        public override string ToString(int ReferenceID)
        {
            ELFD2002Reference ReferenceNumber = (ELFD2002Reference)ReferenceID;

            if (ReferenceNumber == ELFD2002Reference.EQ_TEST)
                return "Equation MyTestRef";

            return "";
        }
    }
}
