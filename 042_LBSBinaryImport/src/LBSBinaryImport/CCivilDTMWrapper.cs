/*
 * Wraps a native ground pointer with a scale factor and a four-byte unmanaged counter that the
 * main constructor allocates and zeroes; the parameterless constructor leaves both pointers null,
 * so disposing it frees nothing.
 */
using System;
using System.Runtime.InteropServices;
using Leica.Ground;

namespace LBSBinaryImport
{
    class CCivilDTMWrapper : IDisposable
    {
		unsafe public CGround* pGround;
		unsafe public int* lastPtCount;
		public double factor;

		unsafe public CCivilDTMWrapper(CGround* pGround, double factor)
		{
			this.pGround = pGround;
			lastPtCount = (int*)Marshal.AllocHGlobal (4);
			*lastPtCount = 0;
			this.factor = factor;
		}

		unsafe public CCivilDTMWrapper()
		{
			pGround = null;
			lastPtCount = null;
			this.factor = 1.0;
		}

		unsafe private void dtor()
		{
			// Clearing the pointer after freeing makes a second Dispose skip this block.
			if (this.lastPtCount != null)
			{
				Marshal.FreeHGlobal ((IntPtr)this.lastPtCount);
				this.lastPtCount = null;
			}
		}

		#region IDisposable Members

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
				dtor();
		}

		public void Dispose()
		{
			this.Dispose (true);
			GC.SuppressFinalize (this);
		}

		#endregion
    }
}
