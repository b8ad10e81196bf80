using System;
using System.Collections;

namespace Bentley.Civil.Geometry.Linear
{
	using Geometry = Bentley.Geometry;

	/// <summary>
	/// A managed version of the IBeMLinearElIntersections2d object. This object
	/// is utilized to return a list of LinearElement2dIntersections, but is 
	/// implemented as a class for compatability with Enumerable interfaces.
	/// </summary>

	public partial class LinearIntersectionCollection : IEnumerable, IDisposable
	{
		private LinearElement m_Element1;
		private LinearElement m_Element2;
		private unsafe IBcLinearElInters2d* m_linearElInters2d;

		/// <summary>
		/// Return the indexed intersection from the set of LinearElement2dIntersections.
		/// </summary>
		/// <param name={"name=\"index\"" />></param>
		/// <returns></returns>
		/// <see cref={"cref=\"LinearElement2dIntersection\"" />></see>
		public unsafe LinearIntersection Item(int index)
		{
			// Each call builds a new wrapper over the shared native list, with both elements and
			// the index, so the same index yields distinct objects. The index is not range-checked
			// here.
			LinearIntersection result = new LinearIntersection(m_linearElInters2d, m_Element1, m_Element2, index);
			return result;
		}

		/// <summary>
		/// Destructor to cleanup unmanaged resources.
		/// </summary>
		~LinearIntersectionCollection()
		{
			Dispose(false);
		}

		/// <summary>
		/// Items built later by Item receive this element, so set both elements before reading
		/// intersections.
		/// </summary>
		public void SetElement1(LinearElement element)
		{
			m_Element1 = element;
		}

		public void SetElement2(LinearElement element)
		{
			m_Element2 = element;
		}

		/// <summary>
		/// Get the nearest LinearElementIntersection to a point. NOTE, this method will only
		/// return the nearest **start point** of the linear element to the test point. For
		/// example, on a line this method will return the initial point of the line, regardless
		/// if another portion of the line is closer to the test point.
		/// </summary>
		/// <param name={"name=\"pt\"" />>Test point.</param>
		/// <returns>Nearest start point to the Test point.</returns>
		/// <see cref={"cref=\"EditableLinearElement2dIntersection\"" />></see>
		public LinearIntersection GetNearest(Geometry.DPoint3d pt)
		{
			// On an empty collection the index is 0, so check Count before relying on the result.
			int nearestIndex = GetIndexOfNearest(pt);
			return Item(nearestIndex);
		}

		/// <summary>
		/// Get the index to the nearest LinearElementIntersection to a point. NOTE, this method will only
		/// return the nearest **start point** of the linear element to the test point. For
		/// example, on a line this method will return the initial point of the line, regardless
		/// if another portion of the line is closer to the test point.
		/// </summary>
		/// <param name={"name=\"pt\"" />>Test point.</param>
		/// <returns>Nearest start point to the Test point.</returns>
		/// <see cref={"cref=\"EditableLinearElement2dIntersection\"" />></see>
		public int GetIndexOfNearest(Geometry.DPoint3d pt)
		{
			// Each Current builds a new LinearIntersection. A fresh enumerator already starts
			// before the first item, so Reset changes nothing here.
			IEnumerator ie = GetEnumerator();
			ie.Reset();

			// Distances are XY-and-Z distances to the point on the first element. The first entry
			// seeds the best value, because a starting value of 0.0 could never be beaten.
			double bestDistance = 0.0;
			int bestIndex = 0;
			Geometry.DPoint3d point = new Geometry.DPoint3d();

			int index = 0;
			double distance;
			if (ie.MoveNext())
			{
				do
				{
					LinearIntersection thisInt = (LinearIntersection)ie.Current;
					point = thisInt.PointOn1.Coordinates;
					distance = point.Distance(ref pt);

					// A strict less-than keeps the earliest index on ties. With distances 4, 2 and
					// 2, the result is 1.
					if (index == 0 || distance < bestDistance)
					{
						bestDistance = distance;
						bestIndex = index;
					}
					index++;
				} while (ie.MoveNext());
			}
			return bestIndex;
		}


		public virtual IEnumerator GetEnumerator()
		{
			return new LinearIntersectionCollection.LinearIntersectionEnumerator(this);
		}

		/// <summary>
		/// Specific implementation of the GetEnumerator for LinearIntersections
		/// </summary>
		/// <see cref={"cref=\"Precise.Geometry.Linear.LinearIntersectionCollection.GetEnumerator\"" />></see>
		/// <returns></returns>
		private class LinearIntersectionEnumerator : IEnumerator
		{
			private LinearIntersectionCollection theLinearIntersections;
			int location;

			public LinearIntersectionEnumerator(LinearIntersectionCollection theLinearIntersections)
			{
				this.theLinearIntersections = theLinearIntersections;
				location = -1;
			}

			/// <summary>
			/// Implementation of IEnumerator::MoveNext 
			/// </summary>
			/// <see cref={"cref=\"Precise.Geometry.Linear.LinearPointEnumerator.MoveNext\"" />></see>
			public virtual bool MoveNext()
			{
				location++;
				// Count is read on every step, so the bound follows the collection's current size.
				return (location < theLinearIntersections.Count);
			}

			/// <summary>
			/// Implementation of IEnumerator::Current 
			/// </summary>
			public virtual object Current
			{
				get
				{
					// An index outside 0 to Count-1 throws instead of reaching Item, which covers
					// reads before MoveNext and after it returns false.
					int locationCopy = location;
					if (locationCopy >= 0)
					{
						if (locationCopy < theLinearIntersections.Count)
						{
							return theLinearIntersections.Item(locationCopy);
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
		/// Both paths release native memory. Only the user path also stops finalization, so a
		/// disposed collection is not released again by the finalizer.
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
