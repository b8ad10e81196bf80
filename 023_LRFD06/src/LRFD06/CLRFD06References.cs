/*
 * Turns a numeric reference id into citation text for a specification equation, article or table.
 * CLRFD06References derives from CReferences and overrides its virtual or abstract ToString(int),
 * so code that holds only a CReferences and an int id still receives these labels. The id arrives
 * as an int and is cast to ELRFD06Reference. A switch then returns one hard-coded string for each
 * listed member. No state is kept, no call has to come first, and an id with no case produces an
 * empty string.
 */
namespace LRFD06
{
	using SteelDesignLibrary.References;

	/// <summary>
	/// Declares no fields or constructors of its own; its behavior is the single override below.
	/// Adding a citation means adding an ELRFD06Reference member and a matching case here. A member
	/// added without a case is not reported as an error and returns the empty default text.
	/// </summary>
	public class CLRFD06References : CReferences
	{
		#region Overides

		#region ToString

		/// <summary>
		/// Returns the specification text matching the enumeration of the text Id.
		/// </summary>
		/// <param name="ReferenceID">The id for the text to be associated with this enum value.</param>
		/// <returns>The specification text matching the enumeration of the text Id.</returns>
		public override string ToString(int ReferenceID)
		{
			// The cast from int cannot fail, because C# allows any int to be converted to an enum
			// type even when it matches no declared member. Range checking is therefore left to
			// the switch, whose default catches unmatched ids. Each case returns at once, so cases
			// never fall through and their order does not change any result. Two case labels with
			// the same constant value would stop the build, so if two enum members ever shared a
			// numeric value only one of them could appear here.
			switch ((ELRFD06Reference)ReferenceID)
			{
				case ELRFD06Reference.EQ_6_10_1_1_1_B:
					{
						return "Equation 6.10.1.1.1B";
					}
				case ELRFD06Reference.ART_6_10_1_6:
					{
						return "Article 6.10.1.6";
					}
				case ELRFD06Reference.EQ_6_10_1_6_1:
					{
						return "Equation 6.10.1.6-1";
					}
				case ELRFD06Reference.EQ_6_10_1_6_2:
					{
						return "Equation 6.10.1.6-2";
					}
				case ELRFD06Reference.EQ_6_10_1_6_3:
					{
						return "Equation 6.10.1.6-3";
					}
				case ELRFD06Reference.EQ_6_10_1_6_4:
					{
						return "Equation 6.10.1.6-4";
					}
				case ELRFD06Reference.EQ_6_10_1_6_5:
					{
						return "Equation 6.10.1.6-5";
					}
				case ELRFD06Reference.ART_6_10_1_7:
					{
						return "Article 6.10.1.7";
					}
				case ELRFD06Reference.ART_6_10_1_9_1:
					{
						return "Article 6.10.1.9.1";
					}
				case ELRFD06Reference.EQ_6_10_1_9_1_1:
					{
						return "Equation 6.10.1.9.1-1";
					}
				case ELRFD06Reference.EQ_6_10_1_9_1_2:
					{
						return "Equation 6.10.1.9.1-2";
					}
				case ELRFD06Reference.EQ_6_10_1_9_2_1:
					{
						return "Equation 6.10.1.9.2-1";
					}
				case ELRFD06Reference.EQ_6_10_1_9_2_2:
					{
						return "Equation 6.10.1.9.2-2";
					}
				case ELRFD06Reference.ART_6_10_1_9_2:
					{
						return "Article 6.10.1.9.2";
					}
				case ELRFD06Reference.ART_6_10_1_10_1:
					{
						return "Article 6.10.1.10.1";
					}
				case ELRFD06Reference.EQ_6_10_1_10_1_1:
					{
						return "Equation 6.10.1.10.1-1";
					}
				case ELRFD06Reference.EQ_6_10_1_10_1_2:
					{
						return "Equation 6.10.1.10.1-2";
					}
				case ELRFD06Reference.ART_6_10_1_10_2:
					{
						return "Article 6.10.1.10.2";
					}
				case ELRFD06Reference.EQ_6_10_1_10_2_3:
					{
						return "Equation 6.10.1.10.2-3";
					}
				// This case and the next give dotted labels with no hyphen, "Equation 6.10.10.1.3"
				// and "Equation 6.10.10.1.4", unlike the 6.10.10.1.2 group further down, which
				// uses hyphens. Callers that compare text must use each string exactly as
				// returned.
				case ELRFD06Reference.EQ_6_10_10_1_3:
					{
						return "Equation 6.10.10.1.3";
					}
				case ELRFD06Reference.EQ_6_10_10_1_4:
					{
						return "Equation 6.10.10.1.4";
					}
				// Section 6.11 equations are interleaved with 6.10 ones rather than grouped apart.
				// Because a switch matches by value, placement in this list is free and affects
				// only readability.
				case ELRFD06Reference.EQ_6_11_1_1:
					{
						return "Equation 6.11.1-1";
					}
				// The member name carries an extra suffix after the equation index, but the
				// returned text reduces it to a P after the section number and keeps -1 as the
				// index.
				case ELRFD06Reference.EQ_6_10_1_9_3_1_PennDOTDM:
					{
						return "Equation 6.10.1.9.3P-1";
					}
				case ELRFD06Reference.EQ_6_10_2_1_1_1:
					{
						return "Equation 6.10.2.1.1-1";
					}
				case ELRFD06Reference.EQ_6_10_2_1_2_1:
					{
						return "Equation 6.10.2.1.2-1";
					}
				case ELRFD06Reference.EQ_6_10_2_2_1:
					{
						return "Equation 6.10.2.2-1";
					}
				case ELRFD06Reference.EQ_6_10_2_2_2:
					{
						return "Equation 6.10.2.2-2";
					}
				case ELRFD06Reference.EQ_6_10_2_2_3:
					{
						return "Equation 6.10.2.2-3";
					}
				case ELRFD06Reference.EQ_6_10_2_2_4:
					{
						return "Equation 6.10.2.2-4";
					}
				// This label is "Equation 6.11.2.1.1" with no hyphen, while its neighbours
				// 6.11.2.1.2-1 and 6.11.2.1.3-1 carry one. The same dotted form returns for
				// EQ_6_11_2_3 below.
				case ELRFD06Reference.EQ_6_11_2_1_1:
					{
						return "Equation 6.11.2.1.1";
					}
				case ELRFD06Reference.EQ_6_11_2_1_2_1:
					{
						return "Equation 6.11.2.1.2-1";
					}
				case ELRFD06Reference.EQ_6_11_2_1_3_1:
					{
						return "Equation 6.11.2.1.3-1";
					}
				case ELRFD06Reference.EQ_6_11_2_2_1:
					{
						return "Equation 6.11.2.2-1";
					}
				case ELRFD06Reference.EQ_6_11_2_2_2:
					{
						return "Equation 6.11.2.2-2";
					}
				case ELRFD06Reference.EQ_6_11_2_2_3:
					{
						return "Equation 6.11.2.2-3";
					}
				case ELRFD06Reference.EQ_6_11_2_3:
					{
						return "Equation 6.11.2.3";
					}
				case ELRFD06Reference.EQ_6_10_3_2_1_1:
					{
						return "Equation 6.10.3.2.1-1";
					}
				case ELRFD06Reference.EQ_6_10_3_2_1_2:
					{
						return "Equation 6.10.3.2.1-2";
					}
				// The FLB and LTB members share the equation number of EQ_6_10_3_2_1_2 and append
				// words to it. Three distinct members therefore return three distinct strings that
				// begin with the same citation.
				case ELRFD06Reference.EQ_6_10_3_2_1_2_FLB:
					{
						return "Equation 6.10.3.2.1-2 Local Bucking";
					}
				case ELRFD06Reference.EQ_6_10_3_2_1_2_LTB:
					{
						return "Equation 6.10.3.2.1-2 Lateral Torsion Bucking";
					}
				case ELRFD06Reference.EQ_6_10_3_2_1_3:
					{
						return "Equation 6.10.3.2.1-3";
					}
				case ELRFD06Reference.EQ_6_10_3_2_2_1:
					{
						return "Equation 6.10.3.2.2-1";
					}
				case ELRFD06Reference.EQ_6_10_3_2_3_1:
					{
						return "Equation 6.10.3.2.3-1";
					}
				case ELRFD06Reference.EQ_6_10_3_3_1:
					{
						return "Equation 6.10.3.3-1";
					}
				case ELRFD06Reference.ART_6_10_3_2_4:
					{
						return "Article 6.10.3.2.4";
					}
				case ELRFD06Reference.EQ_6_11_3_2_1:
					{
						return "Equation 6.11.3.2-1";
					}
				case ELRFD06Reference.EQ_6_11_3_2_2:
					{
						return "Equation 6.11.3.2-2";
					}
				case ELRFD06Reference.EQ_6_11_3_2_3:
					{
						return "Equation 6.11.3.2-3";
					}
				case ELRFD06Reference.EQ_6_11_3_2_4:
					{
						return "Equation 6.11.3.2-4";
					}
				case ELRFD06Reference.EQ_6_11_3_2_5:
					{
						return "Equation 6.11.3.2-5";
					}
				case ELRFD06Reference.EQ_6_11_3_3_1:
					{
						return "Equation 6.11.3.3-1";
					}
				case ELRFD06Reference.EQ_6_10_4_2_2_1:
					{
						return "Equation 6.10.4.2.2-1";
					}
				case ELRFD06Reference.EQ_6_10_4_2_2_2:
					{
						return "Equation 6.10.4.2.2-2";
					}
				case ELRFD06Reference.EQ_6_10_4_2_2_3:
					{
						return "Equation 6.10.4.2.2-3";
					}
				// The top and bottom flange variants of Equation 6.10.4.2.2-3 append the flange
				// name. This keeps their text distinct from the plain EQ_6_10_4_2_2_3 label just
				// above.
				case ELRFD06Reference.EQ_6_10_4_2_2_3_TOP_FLANGE:
					{
						return "Equation 6.10.4.2.2-3 Top Flange";
					}
				case ELRFD06Reference.EQ_6_10_4_2_2_3_BOTTOM_FLANGE:
					{
						return "Equation 6.10.4.2.2-3 Bottom Flange";
					}
				case ELRFD06Reference.EQ_6_10_4_2_2_4:
					{
						return "Equation 6.10.4.2.2-4";
					}
				case ELRFD06Reference.EQ_6_10_5_3_1:
					{
						return "Equation 6.10.5.3-1";
					}
				// Not every case belongs to Section 6. This one returns a Section 3 equation, and
				// further down the switch also holds appendix A, B and D labels and Sections 6.8
				// and 6.9, all through the same method.
				case ELRFD06Reference.EQ_3_6_1_4_2_1:
					{
						return "Equation 3.6.1.4.2-1";
					}
				case ELRFD06Reference.ART_6_6_1_2_2:
					{
						return "Article 6.6.1.2.2";
					}
				case ELRFD06Reference.ART_6_6_1_2_3:
					{
						return "Article 6.6.1.2.3";
					}
				case ELRFD06Reference.ART_6_6_1_2_5:
					{
						return "Article 6.6.1.2.5";
					}
				case ELRFD06Reference.EQ_6_10_10_1_2_1:
					{
						return "Equation 6.10.10.1.2-1";
					}
				case ELRFD06Reference.EQ_6_10_10_1_2_2:
					{
						return "Equation 6.10.10.1.2-2";
					}
				case ELRFD06Reference.EQ_6_10_10_1_2_3:
					{
						return "Equation 6.10.10.1.2-3";
					}
				case ELRFD06Reference.EQ_6_10_10_1_2_4:
					{
						return "Equation 6.10.10.1.2-4";
					}
				case ELRFD06Reference.EQ_6_10_10_1_2_5:
					{
						return "Equation 6.10.10.1.2-5";
					}
				case ELRFD06Reference.EQ_6_10_10_2_1:
					{
						return "Equation 6.10.10.2-1";
					}
				case ELRFD06Reference.EQ_6_10_10_2_2:
					{
						return "Equation 6.10.10.2-2";
					}
				case ELRFD06Reference.EQ_6_10_10_2_3:
					{
						return "Equation 6.10.10.2-3";
					}
				case ELRFD06Reference.EQ_6_10_10_2_4:
					{
						return "Equation 6.10.10.2-4";
					}
				case ELRFD06Reference.EQ_6_10_10_2_5:
					{
						return "Equation 6.10.10.2-5";
					}
				case ELRFD06Reference.EQ_6_10_10_2_6:
					{
						return "Equation 6.10.10.2-6";
					}
				case ELRFD06Reference.EQ_6_10_10_3_1:
					{
						return "Equation 6.10.10.3-1";
					}
				// These two labels cite equations by a letter code instead of a numbered section.
				// The text after "Equation " is the member name with its underscore turned into a
				// hyphen, so EQ_DGBGB_A6 gives "Equation DGBGB-A6".
				case ELRFD06Reference.EQ_DGBGB_A6:
					{
						return "Equation DGBGB-A6";
					}
				case ELRFD06Reference.EQ_DGBGB_A7:
					{
						return "Equation DGBGB-A7";
					}
				case ELRFD06Reference.ART_6_10_6_2:
					{
						return "Article 6.10.6.2";
					}
				case ELRFD06Reference.ART_6_10_6_2_2:
					{
						return "Article 6.10.6.2.2";
					}
				case ELRFD06Reference.ART_6_10_6_2_3:
					{
						return "Article 6.10.6.2.3";
					}
				case ELRFD06Reference.EQ_6_10_6_2_3_1:
					{
						return "Equation 6.10.6.2.3-1";
					}
				case ELRFD06Reference.EQ_6_10_6_2_3_2:
					{
						return "Equation 6.10.6.2.3-2";
					}
				// The 6.10.10.4.2 group has one member and one case for each index from -1 to -9.
				// The 6.10.10.4.1 and 6.10.10.4.3 groups each stop at -2.
				case ELRFD06Reference.EQ_6_10_10_4_1_1:
					{
						return "Equation 6.10.10.4.1-1";
					}
				case ELRFD06Reference.EQ_6_10_10_4_1_2:
					{
						return "Equation 6.10.10.4.1-2";
					}
				case ELRFD06Reference.EQ_6_10_10_4_2_1:
					{
						return "Equation 6.10.10.4.2-1";
					}
				case ELRFD06Reference.EQ_6_10_10_4_2_2:
					{
						return "Equation 6.10.10.4.2-2";
					}
				case ELRFD06Reference.EQ_6_10_10_4_2_3:
					{
						return "Equation 6.10.10.4.2-3";
					}
				case ELRFD06Reference.EQ_6_10_10_4_2_4:
					{
						return "Equation 6.10.10.4.2-4";
					}
				case ELRFD06Reference.EQ_6_10_10_4_2_5:
					{
						return "Equation 6.10.10.4.2-5";
					}
				case ELRFD06Reference.EQ_6_10_10_4_2_6:
					{
						return "Equation 6.10.10.4.2-6";
					}
				case ELRFD06Reference.EQ_6_10_10_4_2_7:
					{
						return "Equation 6.10.10.4.2-7";
					}
				case ELRFD06Reference.EQ_6_10_10_4_2_8:
					{
						return "Equation 6.10.10.4.2-8";
					}
				case ELRFD06Reference.EQ_6_10_10_4_2_9:
					{
						return "Equation 6.10.10.4.2-9";
					}
				case ELRFD06Reference.EQ_6_10_10_4_3_1:
					{
						return "Equation 6.10.10.4.3-1";
					}
				case ELRFD06Reference.EQ_6_10_10_4_3_2:
					{
						return "Equation 6.10.10.4.3-2";
					}
				case ELRFD06Reference.EQ_6_10_7_1_1_1:
					{
						return "Equation 6.10.7.1.1-1";
					}
				case ELRFD06Reference.EQ_6_11_7_1_1_1:
					{
						return "Equation 6.11.7.1.1-1";
					}
				case ELRFD06Reference.ART_6_10_7_1_2:
					{
						return "Article 6.10.7.1.2";
					}
				case ELRFD06Reference.EQ_6_10_7_1_2_1:
					{
						return "Equation 6.10.7.1.2-1";
					}
				case ELRFD06Reference.EQ_6_10_7_1_2_2:
					{
						return "Equation 6.10.7.1.2-2";
					}
				case ELRFD06Reference.EQ_6_10_7_1_2_3:
					{
						return "Equation 6.10.7.1.2-3";
					}
				case ELRFD06Reference.EQ_6_10_7_2_1_1:
					{
						return "Equation 6.10.7.2.1-1";
					}
				case ELRFD06Reference.EQ_6_10_7_2_1_2:
					{
						return "Equation 6.10.7.2.1-2";
					}
				// Returns the equation number followed by the words "check FSLAB" in place of a
				// hyphenated equation index.
				case ELRFD06Reference.EQ_6_10_7_2_1_CHECK_FSLAB:
					{
						return "Equation 6.10.7.2.1 check FSLAB";
					}
				case ELRFD06Reference.EQ_6_10_7_2_2_1:
					{
						return "Equation 6.10.7.2.2-1";
					}
				case ELRFD06Reference.EQ_6_10_7_2_2_2:
					{
						return "Equation 6.10.7.2.2-2";
					}
				case ELRFD06Reference.EQ_6_10_7_3_1:
					{
						return "Equation 6.10.7.3-1";
					}
				case ELRFD06Reference.EQ_6_11_7_2_2_1:
					{
						return "Equation 6.11.7.2.2-1";
					}
				case ELRFD06Reference.EQ_6_11_7_2_2_2:
					{
						return "Equation 6.11.7.2.2-2";
					}
				case ELRFD06Reference.EQ_6_11_7_2_1_1:
					{
						return "Equation 6.11.7.2.1-1";
					}
				case ELRFD06Reference.EQ_6_11_7_2_1_2:
					{
						return "Equation 6.11.7.2.1-2";
					}
				case ELRFD06Reference.EQ_6_11_7_2_2_3:
					{
						return "Equation 6.11.7.2.2-3";
					}
				case ELRFD06Reference.EQ_6_11_7_2_2_4:
					{
						return "Equation 6.11.7.2.2-4";
					}
				case ELRFD06Reference.EQ_6_11_7_2_2_6:
					{
						return "Equation 6.11.7.2.2-6";
					}
				case ELRFD06Reference.EQ_6_11_7_2_2_7:
					{
						return "Equation 6.11.7.2.2-7";
					}
				case ELRFD06Reference.EQ_6_10_8_1_1_1:
					{
						return "Equation 6.10.8.1.1-1";
					}
				// The FLB and LTB variants follow the same pattern as those of Equation
				// 6.10.3.2.1-2, but the words they append are written in lower case.
				case ELRFD06Reference.EQ_6_10_8_1_1_1_FLB:
					{
						return "Equation 6.10.8.1.1-1 local buckling";
					}
				case ELRFD06Reference.EQ_6_10_8_1_1_1_LTB:
					{
						return "Equation 6.10.8.1.1-1 lateral torsion buckling";
					}
				case ELRFD06Reference.EQ_6_10_8_1_2_1:
					{
						return "Equation 6.10.8.1.2-1";
					}
				case ELRFD06Reference.EQ_6_10_8_1_3_1:
					{
						return "Equation 6.10.8.1.3-1";
					}
				case ELRFD06Reference.EQ_6_10_8_2_2_1:
					{
						return "Equation 6.10.8.2.2-1";
					}
				case ELRFD06Reference.EQ_6_10_8_2_2_2:
					{
						return "Equation 6.10.8.2.2-2";
					}
				case ELRFD06Reference.EQ_6_10_8_2_2_3:
					{
						return "Equation 6.10.8.2.2-3";
					}
				case ELRFD06Reference.EQ_6_10_8_2_2_4:
					{
						return "Equation 6.10.8.2.2-4";
					}
				case ELRFD06Reference.EQ_6_10_8_2_2_5:
					{
						return "Equation 6.10.8.2.2-5";
					}
				// The NONPRIS member keeps its suffix joined by an underscore, giving "Equation
				// 6.10.8.2.3_nonpris". It sits ahead of the numbered 6.10.8.2.3 equations.
				case ELRFD06Reference.EQ_6_10_8_2_3_NONPRIS:
					{
						return "Equation 6.10.8.2.3_nonpris";
					}
				case ELRFD06Reference.EQ_6_10_8_2_3_1:
					{
						return "Equation 6.10.8.2.3-1";
					}
				case ELRFD06Reference.EQ_6_10_8_2_3_2:
					{
						return "Equation 6.10.8.2.3-2";
					}
				case ELRFD06Reference.EQ_6_10_8_2_3_3:
					{
						return "Equation 6.10.8.2.3-3";
					}
				case ELRFD06Reference.EQ_6_10_8_2_3_4:
					{
						return "Equation 6.10.8.2.3-4";
					}
				case ELRFD06Reference.EQ_6_10_8_2_3_5:
					{
						return "Equation 6.10.8.2.3-5";
					}
				case ELRFD06Reference.EQ_6_10_8_2_3_6:
					{
						return "Equation 6.10.8.2.3-6";
					}
				case ELRFD06Reference.EQ_6_10_8_2_3_7:
					{
						return "Equation 6.10.8.2.3-7";
					}
				case ELRFD06Reference.EQ_6_10_8_2_3_8:
					{
						return "Equation 6.10.8.2.3-8";
					}
				case ELRFD06Reference.EQ_6_10_8_2_3_9:
					{
						return "Equation 6.10.8.2.3-9";
					}
				case ELRFD06Reference.EQ_6_10_8_2_3_10:
					{
						return "Equation 6.10.8.2.3-10";
					}
				case ELRFD06Reference.EQ_6_10_8_2_3_11:
					{
						return "Equation 6.10.8.2.3-11";
					}
				case ELRFD06Reference.EQ_6_10_8_3_1:
					{
						return "Equation 6.10.8.3-1";
					}
				case ELRFD06Reference.EQ_6_11_8_1_1_1:
					{
						return "Equation 6.11.8.1.1-1";
					}
				case ELRFD06Reference.EQ_6_11_8_1_2_1:
					{
						return "Equation 6.11.8.1.2-1";
					}
				case ELRFD06Reference.EQ_6_11_8_2_2_1:
					{
						return "Equation 6.11.8.2.2-1";
					}
				case ELRFD06Reference.EQ_6_11_8_2_2_2:
					{
						return "Equation 6.11.8.2.2-2";
					}
				case ELRFD06Reference.EQ_6_11_8_2_2_3:
					{
						return "Equation 6.11.8.2.2-3";
					}
				case ELRFD06Reference.EQ_6_11_8_2_2_4:
					{
						return "Equation 6.11.8.2.2-4";
					}
				case ELRFD06Reference.EQ_6_11_8_2_2_5:
					{
						return "Equation 6.11.8.2.2-5";
					}
				case ELRFD06Reference.EQ_6_11_8_2_2_6:
					{
						return "Equation 6.11.8.2.2-6";
					}
				case ELRFD06Reference.EQ_6_11_8_2_2_7:
					{
						return "Equation 6.11.8.2.2-7";
					}
				case ELRFD06Reference.EQ_6_11_8_2_2_8:
					{
						return "Equation 6.11.8.2.2-8";
					}
				case ELRFD06Reference.EQ_6_11_8_2_2_9:
					{
						return "Equation 6.11.8.2.2-9";
					}
				case ELRFD06Reference.EQ_6_11_8_2_2_10:
					{
						return "Equation 6.11.8.2.2-10";
					}
				case ELRFD06Reference.EQ_6_11_8_2_2_11:
					{
						return "Equation 6.11.8.2.2-11";
					}
				case ELRFD06Reference.EQ_6_11_8_2_2_12:
					{
						return "Equation 6.11.8.2.2-12";
					}
				case ELRFD06Reference.EQ_6_11_8_2_2_13:
					{
						return "Equation 6.11.8.2.2-13";
					}
				// Both the bare "Equation 6.11.8.2.3" and its -1 to -3 forms have cases, so the
				// parent and its sub-equations can be cited separately.
				case ELRFD06Reference.EQ_6_11_8_2_3:
					{
						return "Equation 6.11.8.2.3";
					}
				case ELRFD06Reference.EQ_6_11_8_2_3_1:
					{
						return "Equation 6.11.8.2.3-1";
					}
				case ELRFD06Reference.EQ_6_11_8_2_3_2:
					{
						return "Equation 6.11.8.2.3-2";
					}
				case ELRFD06Reference.EQ_6_11_8_2_3_3:
					{
						return "Equation 6.11.8.2.3-3";
					}
				case ELRFD06Reference.EQ_6_11_8_3_1:
					{
						return "Equation 6.11.8.3-1";
					}
				case ELRFD06Reference.EQ_6_10_9_1_1:
					{
						return "Equation 6.10.9.1-1";
					}
				case ELRFD06Reference.EQ_6_10_2_1_1:
					{
						return "Equation 6.10.2.1-1";
					}
				case ELRFD06Reference.EQ_6_10_2_1_2:
					{
						return "Equation 6.10.2.1-2";
					}
				case ELRFD06Reference.ART_D_6_10_9_2:
					{
						return "Article 6.10.9.2";
					}
				case ELRFD06Reference.EQ_6_10_9_2_1:
					{
						return "Equation 6.10.9.2-1";
					}
				case ELRFD06Reference.EQ_6_10_9_2_2:
					{
						return "Equation 6.10.9.2-2";
					}
				case ELRFD06Reference.EQ_6_10_9_3_2_1:
					{
						return "Equation 6.10.9.3.2-1";
					}
				case ELRFD06Reference.EQ_6_10_9_3_2_2:
					{
						return "Equation 6.10.9.3.2-2";
					}
				case ELRFD06Reference.EQ_6_10_9_3_2_3:
					{
						return "Equation 6.10.9.3.2-3";
					}
				case ELRFD06Reference.EQ_6_10_9_3_2_4:
					{
						return "Equation 6.10.9.3.2-4";
					}
				case ELRFD06Reference.EQ_6_10_9_3_2_5:
					{
						return "Equation 6.10.9.3.2-5";
					}
				case ELRFD06Reference.EQ_6_10_9_3_2_6:
					{
						return "Equation 6.10.9.3.2-6";
					}
				case ELRFD06Reference.EQ_6_10_9_3_2_7:
					{
						return "Equation 6.10.9.3.2-7";
					}
				case ELRFD06Reference.EQ_6_10_9_3_2_8:
					{
						return "Equation 6.10.9.3.2-8";
					}
				case ELRFD06Reference.EQ_6_10_9_3_3_1:
					{
						return "Equation 6.10.9.3.3-1";
					}
				case ELRFD06Reference.EQ_6_10_9_3_3_2:
					{
						return "Equation 6.10.9.3.3-2";
					}
				case ELRFD06Reference.EQ_6_10_9_3_3_4:
					{
						return "Equation 6.10.9.3.3-4";
					}
				case ELRFD06Reference.EQ_6_10_9_3_3_7:
					{
						return "Equation 6.10.9.3.3-7";
					}
				// These two cases return labels with a space after the D, "Equation D 6.4.1-2" and
				// "Equation D 6.4.1-4". The cases under the Section D comment further down write
				// D6 with no space, so text comparisons must allow for both spellings.
				case ELRFD06Reference.EQ_D_6_4_1_2:
					{
						return "Equation D 6.4.1-2";
					}

				case ELRFD06Reference.EQ_D_6_4_1_4:
					{
						return "Equation D 6.4.1-4";
					}

				case ELRFD06Reference.MBE_4_2_1_1:
					{
						return "Article 6A4.2.1-1";
					}
				// Appendix A cases start here and mix Article and Equation labels. The A is
				// written directly before the 6 with no space, so ART_A_6_1_1 becomes "Article
				// A6.1.1" and EQ_A_6_2_1_4 becomes "Equation A6.2.1-4".
				case ELRFD06Reference.ART_A_6_1:
					{
						return "Article A6.1";
					}
				case ELRFD06Reference.ART_A_6_1_1:
					{
						return "Article A6.1.1";
					}
				case ELRFD06Reference.ART_A_6_1_2:
					{
						return "Article A6.1.2";
					}
				case ELRFD06Reference.ART_A_6_1_3:
					{
						return "Article A6.1.3";
					}
				case ELRFD06Reference.ART_A_6_1_4:
					{
						return "Article A6.1.4";
					}
				case ELRFD06Reference.ART_A_6_2_1:
					{
						return "Article A6.2.1";
					}
				case ELRFD06Reference.EQ_A_6_2_1_4:
					{
						return "Equation A6.2.1-4";
					}
				case ELRFD06Reference.EQ_A_6_2_1_5:
					{
						return "Equation A6.2.1-5";
					}
				case ELRFD06Reference.ART_A_6_2_2:
					{
						return "Article A6.2.2";
					}
				case ELRFD06Reference.EQ_A_6_2_2_4:
					{
						return "Equation A6.2.2-4";
					}
				case ELRFD06Reference.EQ_A_6_2_2_5:
					{
						return "Equation A6.2.2-5";
					}
				case ELRFD06Reference.EQ_A_6_3_2_1:
					{
						return "Equation A6.3.2-1";
					}
				case ELRFD06Reference.EQ_A_6_3_2_2:
					{
						return "Equation A6.3.2-2";
					}
				case ELRFD06Reference.ART_A_6_3_3:
					{
						return "Article A6.3.3";
					}
				case ELRFD06Reference.EQ_A_6_3_3_1:
					{
						return "Equation A6.3.3-1";
					}
				case ELRFD06Reference.EQ_A_6_3_3_2:
					{
						return "Equation A6.3.3-2";
					}
				case ELRFD06Reference.EQ_A_6_3_3_3:
					{
						return "Equation A6.3.3-3";
					}
				case ELRFD06Reference.EQ_A_6_3_3_6:
					{
						return "Equation A6.3.3-6";
					}
				case ELRFD06Reference.EQ_A_6_3_3_7:
					{
						return "Equation A6.3.3-7";
					}
				case ELRFD06Reference.EQ_A_6_3_3_11:
					{
						return "Equation A6.3.3-11";
					}
				case ELRFD06Reference.EQ_A_6_3_3_12:
					{
						return "Equation A6.3.3-12";
					}
				case ELRFD06Reference.EQ_A_6_4_1:
					{
						return "Equation A6.4-1";
					}

				//Section B
				case ELRFD06Reference.ART_B_6_2_1:
					{
						return "Article B6.2.1";
					}
				// Appendix B equations follow the hyphen rule, so EQ_B_6_2_1_1 gives "Equation
				// B6.2.1-1", while ART_B members keep dots throughout.
				case ELRFD06Reference.EQ_B_6_2_1_1:
					{
						return "Equation B6.2.1-1";
					}
				case ELRFD06Reference.EQ_B_6_2_1_2:
					{
						return "Equation B6.2.1-2";
					}
				case ELRFD06Reference.EQ_B_6_2_1_3:
					{
						return "Equation B6.2.1-3";
					}
				case ELRFD06Reference.ART_B_6_2_2:
					{
						return "Article B6.2.2";
					}
				case ELRFD06Reference.EQ_B_6_2_2_1:
					{
						return "Equation B6.2.2-1";
					}
				case ELRFD06Reference.EQ_B_6_2_2_2:
					{
						return "Equation B6.2.2-2";
					}
				case ELRFD06Reference.ART_B_6_2_3:
					{
						return "Article B6.2.3";
					}
				case ELRFD06Reference.ART_B_6_2_4:
					{
						return "Article B6.2.4";
					}
				case ELRFD06Reference.EQ_B_6_2_4_1:
					{
						return "Equation B6.2.4-1";
					}
				case ELRFD06Reference.ART_B_6_2_5:
					{
						return "Article B6.2.5";
					}
				case ELRFD06Reference.EQ_B_6_2_5_1:
					{
						return "Equation B6.2.5-1";
					}
				case ELRFD06Reference.ART_B_6_2_6:
					{
						return "Article B6.2.6";
					}

				//Section D
				case ELRFD06Reference.TABLE_D_6_1_1:
					{
						// TABLE members return a "Table" label. As with equations, the last
						// segment goes behind a hyphen, so TABLE_D_6_1_1 gives "Table D6.1-1".
						return "Table D6.1-1";
					}
				case ELRFD06Reference.TABLE_D_6_1_2:
					{
						return "Table D6.1-2";
					}
				case ELRFD06Reference.ART_D_6_2_1:
					{
						return "Article D6.2.1";
					}
				case ELRFD06Reference.ART_D_6_2_2:
					{
						return "Article D6.2.2";
					}
				case ELRFD06Reference.EQ_D_6_2_2_2:
					{
						return "Equation D6.2.2-2";
					}
				case ELRFD06Reference.ART_D_6_2_3:
					{
						return "Article D6.2.3";
					}
				case ELRFD06Reference.EQ_D_6_3_1_1:
					{
						return "Equation D6.3.1-1";
					}
				case ELRFD06Reference.ART_D_6_3_2:
					{
						return "Article D6.3.2";
					}
				case ELRFD06Reference.EQ_D_6_3_2_1:
					{
						return "Equation D6.3.2-1";
					}
				case ELRFD06Reference.EQ_D_6_3_2_2:
					{
						return "Equation D6.3.2-2";
					}
				case ELRFD06Reference.EQ_D_6_3_2_4:
					{
						return "Equation D6.3.2-4";
					}

				// The Section 6.9 and 6.8 cases come after the appendices. Their position has no
				// effect on matching, since each case is selected by its enum value alone.
				case ELRFD06Reference.EQ_6_9_2_1_1:
					{
						return "Equation 6.9.2.1-1";
					}
				case ELRFD06Reference.ART_6_9_3:
					{
						return "Article 6.9.3";
					}
				case ELRFD06Reference.EQ_6_9_4_1_1_1:
					{
						return "Equation 6.9.4.1.1-1";
					}
				case ELRFD06Reference.EQ_6_9_4_1_1_2:
					{
						return "Equation 6.9.4.1.1-2";
					}
				case ELRFD06Reference.EQ_6_9_4_1_2_1:
					{
						return "Equation 6.9.4.1.2-1";
					}
				case ELRFD06Reference.EQ_6_9_4_4_1:
					{
						return "Equation 6.9.4.4-1";
					}
				case ELRFD06Reference.EQ_6_9_4_4_2:
					{
						return "Equation 6.9.4.4-2";
					}
				case ELRFD06Reference.EQ_6_9_4_4_3:
					{
						return "Equation 6.9.4.4-3";
					}
				case ELRFD06Reference.EQ_6_9_4_4_4:
					{
						return "Equation 6.9.4.4-4";
					}
				case ELRFD06Reference.EQ_6_9_4_2_1_1:
					{
						return "Equation 6.9.4.2.1-1";
					}
				case ELRFD06Reference.EQ_6_8_2_1_1:
					{
						return "Equation 6.8.2.1-1";
					}
				case ELRFD06Reference.EQ_6_8_2_1_2:
					{
						return "Equation 6.8.2.1-2";
					}
				case ELRFD06Reference.ART_6_8_2_2:
					{
						return "Article 6.8.2.2";
					}
				case ELRFD06Reference.ART_6_8_3:
					{
						return "Article 6.8.3";
					}
				case ELRFD06Reference.ART_6_8_4:
					{
						return "Article 6.8.4";
					}
				// This is the last listed case. Any id that neither this case nor the cases above
				// cover drops to the default.
				case ELRFD06Reference.ART_6_11_6_2_2:
					{
						return "Article 6.11.6.2.2";
					}

				// Reached by any id with no case, including an int outside the enum's declared
				// members and any member added later without a matching case. The caller gets an
				// empty string and no exception, so a missing label is not reported as an error
				// here.
				default:
					{
						return "";
					}
			}
		}

		#endregion // ToString

		#endregion // Overides
	}
}
