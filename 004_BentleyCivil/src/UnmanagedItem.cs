using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Bentley.Civil
{
	public abstract class UnmanagedItem : IDisposable
	{
		// The pointer to the unmanaged element
		protected IntPtr m_pIItem = IntPtr.Zero;
		// Flag to mark whether dispose has happened
		protected bool m_IsDisposed;
		protected UnmanagedItem(ref IntPtr pIItem)
		{
			m_pIItem = pIItem;
		}
		protected UnmanagedItem()
		{
		}

		// This method should be implemented by each derived class.  In it,
		//  an api should be called to release the reference count on the 
		//  unmanaged object.
		protected abstract void Release(ref IntPtr pIItem);

		// This function is needed in the managed shell a class because
		// pinvoke doesn't provide access to the raw unmanaged pointer.  We
		// need the ability to pass this unmanaged pointer as a parameter when
		// calling some of these apis, so we wrote this method.
		[ComVisible(false)]
		public IntPtr RawItemPtr
		{
			get
			{
				if (m_IsDisposed)
				{
					throw new Exception("This object is disposed!!");
				}
				return m_pIItem;
			}
		}

		/// <summary>
		/// Release can run here on the finalizer thread, so a derived Release must not rely on
		/// other managed objects.
		/// </summary>
		~UnmanagedItem()
		{
			Dispose(false);
		}

		[ComVisible(false)]
		public void Dispose()
		{
			Dispose(true);

			// Tell the GC not to finalize this object
			GC.SuppressFinalize(this);
		}

		[ComVisible(false)]
		protected virtual void Dispose(bool disposing)
		{
			// The flag is set only after Release returns. If Release throws, Dispose() never
			// reaches SuppressFinalize, and the finalizer will call Release again.
			if (m_IsDisposed == false)
			{
				// release reference count
				Release(ref m_pIItem);

				// Don't release twice (we're called by both
				// app code and the finalizer is why this is here).
				m_IsDisposed = true;
			}
		}
	}
}
