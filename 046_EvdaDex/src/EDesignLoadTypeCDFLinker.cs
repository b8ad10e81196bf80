/*
 * Two load-type choices, Design and Seismic, numbered implicitly from 0.
 */
namespace EvdaDex
{
    public enum EDesignLoadTypeCDFLinker 
    {
        Design,
        Seismic
    }
}
