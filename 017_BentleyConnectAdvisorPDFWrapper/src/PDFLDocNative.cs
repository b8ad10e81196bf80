// Stand-in for the native side of this C++/CLI wrapper, which is not here: the native PDF library's document
// handle (an opaque struct, used only through a pointer) and the release that Dispose calls. With no native
// library there is no document to close, so the release only drops the handle.
using System.Runtime.CompilerServices;

[NativeCppClass]
internal struct _t_PDDoc
{
}

namespace Bentley.Connect.Advisor.PDFWrapper
{
    public partial class PDFLDoc
    {
        private unsafe void ReleaseDocument()
        {
            m_docP = null;
        }
    }
}
