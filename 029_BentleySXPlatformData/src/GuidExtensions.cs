using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    public static class GuidExtensions
    {
        /// <summary>
        /// The guid as a sequence of one.
        /// </summary>
        public static IEnumerable<Guid> Yield(this Guid guid)
        {
            yield return guid;
        }
    }
}
