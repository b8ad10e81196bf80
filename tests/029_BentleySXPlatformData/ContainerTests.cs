/*
 * Checks SparseMatrix<int, string, double> with -1 as its default. Storing -1 keeps no entry,
 * while any other value, even 0, is stored. Copy, Remove of a row key and RemoveColumn then change
 * which entries exist and how many there are.
 */
using System.Collections.Generic;
using Bentley.SXPlatform.Data;
using Xunit;

namespace Tests.PlatformDataTests
{
    public class ContainerTests
    {
        [Fact]
        public void ASparseMatrixStoresOnlyValuesOtherThanItsDefault()
        {
            var matrix = new SparseMatrix<int, string, double>(EqualityComparer<double>.Default, -1);
            matrix[1, "a"] = 2;
            matrix[2, "a"] = -1;
            matrix[1, "b"] = 0;
            // The count of 2 holds (1,a)=2 and (1,b)=0; (2,a)=-1 equals the default, so it is not
            // stored.
            Assert.Equal(2, matrix.Count);
            Assert.Equal(0, matrix[1, "b"]);
            Assert.False(matrix.IsDefault(1, "b"));
            Assert.Equal(-1, matrix[2, "c"]);
            Assert.True(matrix.IsDefault(2, "a"));

            matrix.Copy(1, 3);
            matrix.Remove(1);
            // Copy(1, 3) duplicates row 1 into row 3, and Remove(1) then drops row 1, which reads
            // -1 afterwards while row 3 keeps 2 and 0.
            Assert.Equal(new[] { -1.0, 2, 0 }, new[] { matrix[1, "a"], matrix[3, "a"], matrix[3, "b"] });
            matrix.RemoveColumn("a");
            Assert.True(matrix.IsColumnEmpty("a"));
            // RemoveColumn("a") drops (3,a) and leaves only (3,b).
            Assert.Equal(1, matrix.Count);
        }
    }
}
