/*
 * Extends ISection with read-only plate dimensions for the bottom flange, web, top flange and
 * haunch. ILRFDCode.CreateISection and CreateISectionBuiltupI take these values in the same order,
 * after a name.
 */
namespace EvdaDex
{
    public interface IISection: ISection
    {
        double BottomFlangeWidth
        {
            get;
        }
        double BottomFlangeThickness
        {
            get;
        }
        double BottomFlangeOffsetR
        {
            get;
        }
        double WebDepth
        {
            get;
        }
        double WebThickness
        {
            get;
        }
        double TopFlangeWidth
        {
            get;
        }

        double TopFlangeThickness
        {
            get;
        }
       
        double TopFlangeOffsetR
        {
            get;
        }

        double HaunchDepth
        {
            get;
        }

        double HaunchThickness
        {
            get;
        }
    }
}
