using System;
using System.Collections;

namespace Bentley.Civil.Geometry.Linear
{
	/// <summary>
	/// A managed class describing a collection of linear points
	/// </summary>
	public partial class LinearPointCollection : IEnumerable, IDisposable
	{
		private LinearElement m_Element;
		private unsafe IBcLinearElPointArray* m_linearPointsP;

		/// <summary>
		/// Returns the LinearElement that this point is on
		/// </summary>
		public LinearElement LinearElement
		{
			get
			{
				return m_Element;
			}
		}

		/// <summary>
		/// Sets the LinearElement that this point is on
		/// </summary>
		/// <param name="element"></param>
		/// <returns></returns>
		internal void SetLinearElement(LinearElement element)
		{
			m_Element = element;
		}

		/// <summary>
		/// Each call returns an independent cursor that starts before the first point, so nested
		/// loops over the same collection do not interfere.
		/// </summary>
		public virtual IEnumerator GetEnumerator()
		{
			return new LinearPointCollection.LinearPointEnumerator(this);
		}

		/// <summary>
		/// Destructor to clean up allocated resources.
		/// </summary>
		~LinearPointCollection()
		{
			Dispose(false);
		}

		private class LinearPointEnumerator : IEnumerator
		{
			private LinearPointCollection theLinearPoints;
			int location;

			public LinearPointEnumerator(LinearPointCollection theLinearPoints)
			{
				this.theLinearPoints = theLinearPoints;
				location = -1;
			}

			/// <summary>
			/// Implementation of IEnumerator::MoveNext 
			/// </summary>
			public virtual bool MoveNext()
			{
				location++;
				// Count is read on every step, so the bound follows the collection's current size.
				return (location < theLinearPoints.Count);
			}

			/// <summary>
			/// Implementation of IEnumerator::Current 
			/// </summary>
			public virtual object Current
			{
				get
				{
					// Out-of-range positions throw rather than being passed to Item, which covers
					// reads before the first MoveNext and after the last.
					int locationCopy = location;
					if (locationCopy >= 0)
					{
						if (locationCopy < theLinearPoints.Count)
						{
							return theLinearPoints.Item(locationCopy);
						}
					}
					throw new System.InvalidOperationException("The enumerator is either before the first element or after the last element");
				}
			}

			/// <summary>
			/// Implementation of IEnumerator::Reset 
			/// </summary>
			public virtual void Reset()
			{
				location = -1;
			}
		}



		/// <summary>
		/// Native release happens on both paths. Finalization is suppressed only when called from
		/// user code.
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
