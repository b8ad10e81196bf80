/*
 * Disposes a wrapper around an unmanaged PDF document pointer, releasing the document only when
 * Dispose is called explicitly.
 */
using System;
using System.Runtime.InteropServices;


namespace Bentley.Connect.Advisor.PDFWrapper
{
    public partial class PDFLDoc : IDisposable
    {
        private unsafe _t_PDDoc* m_docP;

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // When called with false, nothing is released here.
            if (disposing)
            {
                ReleaseDocument();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
