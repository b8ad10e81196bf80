/*
 * Immutable event message carrying the name of a selected property page, fixed at construction.
 */
namespace ConnectionVisualization.ViewModels
{
    class RegionsZonePropertySelectedEvent
    {
        private readonly string mPageName;
        public RegionsZonePropertySelectedEvent(string PageName)
        {
            mPageName = PageName;
        }
        public string PageName
        {
            get
            {
                return mPageName;
            }
        }
    }
}
