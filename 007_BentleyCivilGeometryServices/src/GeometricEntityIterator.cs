#region Usings
using System.Collections.Generic;
#endregion
namespace Bentley.Civil.Geometry.Services
{
    /// <summary>
    /// Class for providing a basic GeometricEntityIterator
    /// </summary>
    abstract public class GeometricEntityIterator : IEnumerable<GeometricEntity>
    {
            /// <summary>
            /// Returns an Enumerator that implements iterator over the <see cref="GeometricEntity"/>
            /// objects 
            /// </summary>        
            abstract public IEnumerator<GeometricEntity> GetEnumerator();
            /// <summary>
            /// The non-generic IEnumerable path forwards to the generic enumerator, so foreach over
            /// either interface yields the same entities.
            /// </summary>
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {                
                return GetEnumerator();
            }
    }
}
