/*
 * Wraps a horizontal spiral element. Its spiral type values are distinct powers of two, listed out
 * of numeric order.
 */
namespace Bentley.InRoads.Sdk.Cogo
{
	public partial class HorizontalSpiral : HorizontalElement
	{

		public enum TypeEnum
		{
			Bloss = 2,
			Clothoid = 1,
			Cosine =  512,
			Cubic = 32,
			HalfBiquadratic =  256,
			HalfBloss = 4,
			HalfCosine =  1024,
			HalfSinusoid =  16,
			HalfViennese =  4096,
			Sinusoid = 8,
			Viennese = 2048,
			Biquadratic = 64
		}

		internal unsafe HorizontalSpiral (ALGele* pointer) : base (pointer)
		{
		}		// HorizontalSpiral ()

	}		// HorizontalSpiral

}		// namespace Bentley.InRoads.Sdk.Cogo
