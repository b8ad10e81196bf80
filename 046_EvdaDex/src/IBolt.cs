/*
 * Contract for a bolt record: an integer ID and a name, grade, thread and slip settings from the
 * framework database types, and dimensions of the shank, threads, head, washer and nut. Every
 * member has both a getter and a setter, so implementations are mutable. ILRFDCode.CreateBolt
 * takes the same values in the same order.
 */
using ConnectionDesignFramework.Database;

namespace EvdaDex
{
    public interface IBolt
    {
        int ID
        {
            get;
            set;
        }

        string Name
        {
            get;
            set;
        }

        BoltGrade Designation
        {
            get;
            set;
        }

        BoltThreads Threads
        {
            get;
            set;
        }

        /// <summary>
        /// SlipCritical and SlipClass are separate settings, and the interface does not tie a slip
        /// class to the flag's value.
        /// </summary>
        bool SlipCritical
        {
            get;
            set;
        }

        BoltSlipClass SlipClass
        {
            get;
            set;
        }

        double Diameter
        {
            get;
            set;
        }

        /// <summary>
        /// Area is stored independently of Diameter, so the two values can disagree.
        /// </summary>
        double Area
        {
            get;
            set;
        }

        double MimumPretension
        {
            get;
            set;
        }

        double ThreadRunOut
        {
            get;
            set;
        }

        double PitchOfThread
        {
            get;
            set;
        }

        double ThreadsPerLong
        {
            get;
            set;
        }


        double UnthreadedShankDiameter
        {
            get;
            set;
        }

        double WidthAcrossFlats
        {
            get;
            set;
        }

        double WidthAcrossCorners
        {
            get;
            set;
        }

        double HeadHeight
        {
            get;
            set;
        }

        double RadiusUnderHead
        {
            get;
            set;
        }

        double WasherDiameter
        {
            get;
            set;
        }

        double WasherThickness
        {
            get;
            set;
        }

        double NutHeight
        {
            get;
            set;
        }
    }
}
