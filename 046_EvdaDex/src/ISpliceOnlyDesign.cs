/*
 * Exposes read-only design criteria for a splice-only design.
 */
namespace EvdaDex
{
    public interface ISpliceOnlyDesign<DesignCriteria>
    {
        DesignCriteria CriteriaSpliceOnly { get; }
    }
}
