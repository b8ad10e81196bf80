/*
 * Maps each value, compared by the supplied comparer, to a list of Guids.
 */
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
	internal class IndexedList<T> : Dictionary<T, List<System.Guid>>
	{
		public IndexedList(IEqualityComparer<T> comparer) : base(comparer) {}
	}
}
