/*
 * Holds a comment's text, category, width and height as mutable properties behind ICommentInfo;
 * the constructor sets all four, and they can be changed afterwards.
 */
#region Using Directives
#endregion
namespace Bentley.SXPlatform.Constructs.Worksheet
{
    public class CommentInfo : ICommentInfo
    {
        public CommentInfo(string text, CommentCategory category, double width, double height)
        {
            Text = text;
            Category = category;
            Width = width;
            Height = height;
        }
        #region ICommentInfo Members
        public string Text {get; set;}
        public CommentCategory Category {get; set;}
        public double Width {get; set;}
        public double Height {get; set;}
        #endregion
        /// <summary>
        /// Returns Text alone, so any display of this object shows just the comment text.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }
    }
}
