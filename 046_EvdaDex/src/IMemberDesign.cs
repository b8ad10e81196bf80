/*
 * Exposes read-only design criteria for the left and right beams.
 */
namespace EvdaDex
{
    public interface IMemberDesign<DesignCriteria>
    {
        DesignCriteria CriteriaBeamLeft { get; }
        DesignCriteria CriteriaBeamRight { get; }
    }
}
