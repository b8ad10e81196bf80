// Stand-in for the browser's HTML document interop types (mshtml): the document interfaces that 030's web browser
// control casts the browser's document to, written from their callers.
namespace mshtml
{
    /// <summary>The base interface of the HTML document's interfaces.</summary>
    public interface IHTMLDocument
    {
    }

    /// <summary>The HTML document object of the browser.</summary>
    public interface HTMLDocument : IHTMLDocument
    {
    }
}
