/*
 * Contract for one force record identified by a read-only UID, with settable Mr, Mt, Vr, Vt, Ms
 * and Ps values. PsCompression and PsTension are read-only, and how they split Ps is left to
 * implementers.
 */
namespace EvdaDex
{
    public interface IForceBase
    {
        int UID
        {
            get;
        }

        double Mr
        {
            get;
            set;
        }

        double Mt
        {
            get;
            set;
        }

        double Vr
        {
            get;
            set;
        }

        double Vt
        {
            get;
            set;
        }

        double Ms
        {
            get;
            set;
        }

        double Ps
        {
            get;
            set;
        }
        double PsCompression
        {
            get;
        }

        double PsTension
        {
            get;
        }
    }
}
