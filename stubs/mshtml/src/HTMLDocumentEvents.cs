// Stand-in for the mshtml COM interop assembly (the Windows browser's document object model): only the
// document events and the event object that the report viewer (054) hooks. The SHDocVw stand-in's
// document raises these events from its text pane.
namespace mshtml
{
    /// <summary>The event's state: the mouse position in the document's client area.</summary>
    public interface IHTMLEventObj
    {
        int clientX { get; }
        int clientY { get; }
    }

    /// <summary>Return false to cancel the browser's own context menu.</summary>
    public delegate bool HTMLDocumentEvents2_oncontextmenuEventHandler(IHTMLEventObj pEvtObj);
    public delegate void HTMLDocumentEvents2_onmousedownEventHandler(IHTMLEventObj pEvtObj);
    public delegate void HTMLDocumentEvents2_onmouseupEventHandler(IHTMLEventObj pEvtObj);

    /// <summary>The events of a loaded document.</summary>
    public interface HTMLDocumentEvents2_Event
    {
        event HTMLDocumentEvents2_oncontextmenuEventHandler oncontextmenu;
        event HTMLDocumentEvents2_onmousedownEventHandler onmousedown;
        event HTMLDocumentEvents2_onmouseupEventHandler onmouseup;
    }
}
