/*
 * Immutable titled range of indices whose Start and End GetGroupName treats as inclusive.
 */
namespace Bentley.SXPlatform.DesktopControls.PropertyEditor
{
    class PropertyGroupData
    {
        public string Title { get; private set; }
        public int Start { get; private set; }
        public int End { get; private set; }

        public PropertyGroupData(string Title, int Start, int End)
        {
            this.Title = Title;
            this.Start = Start;
            this.End = End;

        }

        /// <summary>
        /// Formats as Title(Start, End), e.g. Loads(1, 5).
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}({1}, {2})",Title,Start,End);
        }
    }
}
