/*
 * Marker strings placed in equation text to switch formatting; SUPERSCRIPT and SUBSCRIPT differ
 * only in letter case.
 */
namespace ConnectionDesignFramework.Design
{
	public static class EquationStyles
	{
		public const string BOLD = "~*B~";
		public const string UNDERL = "~*U~";
		public const string ITALIC = "~*I~";
		public const string SUPERSCRIPT = "~*S~";
		public const string SUBSCRIPT = "~*s~";
		public const string SYMBOL = "~symbol~";
		public const string EQ_UNITS = "~Unit1~";
	}
}
