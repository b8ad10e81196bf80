/*
 * Force values for one case: a read-only UID, six settable components, and read-only PsCompression
 * and PsTension.
 */
namespace SteelDesignLibrary
{

    public interface IForceBase
    {

        int UID { get; }

        double Mr { get; set; }

        double Mt { get; set; }

        double Vr { get; set; }

        double Vt { get; set; }

        double Ms { get; set; }

        double Ps { get; set; }

        double PsCompression { get; }

        double PsTension { get; }

    }
}
