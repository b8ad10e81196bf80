// A plain stand-in for the program's news-feed reader (RSSFeedReader), which is not here: the modules call
// RSSReaderStart.ShowReader to show the maker's online news at start-up. This stand-in reads no feed and shows nothing;
// it answers 0, as for a reader that found no new item.
namespace RSSFeedReader
{
    internal class RSSReaderStart
    {
        public static double ShowReader(string programName, bool startup, long date, long version, bool silent)
        {
            return 0;
        }
    }
}
