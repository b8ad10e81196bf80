/*
 * StampReference takes an ELFD2002Reference, whose only value is EQ_TEST.
 */
namespace LFD2002
{
    public interface ILFD2002DesignCode
    {
        void StampReference(ELFD2002Reference ReferenceId);
    }

    public enum ELFD2002Reference : int
    {
        EQ_TEST,
    }
}
