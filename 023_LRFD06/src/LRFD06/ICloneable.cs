/*
 * Generic cloning contract whose Clone returns a T rather than an object.
 */
namespace LRFD06
{
	public interface ICloneable<T>
	{
		T Clone();
	}
}
