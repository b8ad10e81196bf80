/*
 * Stands for one entry of an intersection list between two linear elements, built by
 * LinearIntersectionCollection.Item from the shared native pointer, both elements and an index;
 * disposing or finalizing calls ReleaseNative.
 */
using System;

namespace Bentley.Civil.Geometry.Linear
{
	public partial class LinearIntersection : IDisposable
	{
		private LinearElement m_Element1;
		private LinearElement m_Element2;
		private int m_index;
		private unsafe IBcLinearElInters2d* m_Intersection;

		/// <summary>
		/// Destructor. Clean up all resources.
		/// </summary>
		~LinearIntersection()
		{
			Dispose(false);
		}

		/// <summary>
		/// Both branches call ReleaseNative; only the user-code branch also suppresses
		/// finalization, which Dispose() then repeats.
		/// </summary>
		protected virtual void Dispose(bool fromUserCode)
		{
			if (fromUserCode)
			{
				ReleaseNative();
				System.GC.SuppressFinalize(this);
			}
			else
			{
				ReleaseNative();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
