/*
 * Builds the printable data report for a bolted flange splice by walking the connection's input
 * properties and a few joint results, and pushing them into an IConnectionDataReport callback as
 * nested titled groups. The constructor takes the connection and the joint, and Run is the only
 * working method. Run reads both objects at call time. It opens and closes titles in a strict
 * stack order, so the reporter sees three top-level sections, each holding subgroups. Almost every
 * row is gated by mConnection.IsActive with an index from 8 to 96, in the order the rows are
 * written. The last group also adds six joint-derived rows that have no such gate.
 */
using AASHTOConnectionDesign.Connections;
using AASHTOConnectionDesign.LanguageStrings;
using Bentley.SXPlatform.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Joint;

namespace AASHTOConnectionDesignVM.Connections
{
	/// <summary>
	/// Report adapter that pairs one FlangeSplicePlate with its BeamFlangeSpliceJoint. It holds no
	/// state beyond those two references, so Run can be called more than once and writes the same
	/// sequence each time, provided the underlying objects are unchanged.
	/// </summary>
	public class FlangeSplicePlate_Report : IConnectionDataReport
	{

		/// <summary>
		/// Both references are assigned once in the constructor and never reassigned. mConnection
		/// supplies the inputs and the IsActive gates, and mJoint is read only for the plate sizes
		/// and descriptions at the end of Run.
		/// </summary>
		private readonly FlangeSplicePlate mConnection;
		private readonly BeamFlangeSpliceJoint mJoint;

		/// <summary>
		/// Stores the two arguments without validation, so any problem with them only surfaces when
		/// Run first dereferences them.
		/// </summary>
		public FlangeSplicePlate_Report(FlangeSplicePlate Connection, BeamFlangeSpliceJoint Joint)
		{
			mConnection = Connection;
			mJoint = Joint;
		}

		/// <summary>
		/// Writes the whole report in a fixed order. Every TitleBegin is closed by exactly one
		/// matching TitleEnd, and the braces mirror that nesting. A new row must go between the
		/// Begin and End of its group, and adding or removing a title needs its partner, or every
		/// later group would nest one level off.
		/// </summary>
		public void Run(IDataReporterCallback Reporter)
		{

			// First top-level section. It holds only pictures and two headings, with no value
			// rows.
			Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_00000064);
			{

				// An empty-label title adds a nesting level without visible text; the second and
				// third sections use the same pattern.
				Reporter.TitleBegin("");
				{

					Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_00000066);

					// The two picture checks are independent, so both bitmaps, one, or neither may
					// appear, depending on what the two visibility methods return.
					if (mConnection.AASHTOFlangeSplicePlateBoltedDoublePlate_Visible())
					{
						Reporter.Bitmap("", "AASHTOFlangeSplicePlateBoltedDoublePlate.bmp");
					}


					if (mConnection.AASHTOFlangeSplicePlateBolted_Visible())
					{
						Reporter.Bitmap("", "AASHTOFlangeSplicePlateBolted.bmp");
					}


					Reporter.TitleEnd();

					// These two headings open and close with nothing between them, so they emit
					// titles with no rows under them.
					Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_0000005C);
					{
					}
					Reporter.TitleEnd();

					Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_0000005D);
					{
					}
					Reporter.TitleEnd();

				}
				Reporter.TitleEnd();

			}
			Reporter.TitleEnd();

			// Second top-level section: splice member settings, then the right-side and left-side
			// beam data.
			Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_00000065);
			{

				Reporter.TitleBegin("");
				{

					Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_000000C9);

					// Each IsActive index is fixed to one row. Changing a number makes that row
					// appear under a different condition, so indices should stay paired with the
					// property they guard.
					if (mConnection.IsActive(8))
					{
						// Enum-like values go through LanguageReport.Description so the report
						// shows descriptive text rather than the raw value.
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002BE, LanguageReport.Description(mConnection.SpliceMemberType));
					}


					if (mConnection.IsActive(9))
					{
						// Quantities are converted with ToUnitSystem before ToSmartString, so
						// lengths print in the active unit system instead of their stored units.
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002BF, mConnection.Setback.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(10))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002C0, LanguageReport.Description(mConnection.GirderAlignment));
					}


					Reporter.TitleEnd();

				}
				Reporter.TitleEnd();

				// Right-side beam group (indices 11–15). The left-side group below mirrors it with
				// indices 16–20 and reuses the same inner heading label.
				Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_0000000D);
				{

					Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_00000096);

					if (mConnection.IsActive(11))
					{
						// Section and material values are passed as they are, with no unit
						// conversion or description lookup, and rely on the Value overload that
						// accepts them.
						Reporter.Value(AASHTOStrings.LABEL_SCR_00000028, mConnection.RightBeamSection);
					}


					if (mConnection.IsActive(12))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_0000002D, mConnection.RightBeamMaterial);
					}


					if (mConnection.IsActive(13))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002C3, mConnection.RightBeamTopFlangeMaterial);
					}


					if (mConnection.IsActive(14))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002C4, mConnection.RightBeamBottomFlangeMaterial);
					}


					if (mConnection.IsActive(15))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002C5, mConnection.RightBeamWebMaterial);
					}


					Reporter.TitleEnd();

				}
				Reporter.TitleEnd();

				// Left-side beam group. Its section and material rows use their own labels, while
				// the three flange and web material rows share labels with the right-side group.
				Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_0000000E);
				{

					Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_00000096);

					if (mConnection.IsActive(16))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002C6, mConnection.LeftBeamSection);
					}


					if (mConnection.IsActive(17))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002C7, mConnection.LeftBeamMaterial);
					}


					if (mConnection.IsActive(18))
					{
						// Same label as the right-side top flange material row, so the two are
						// told apart only by the heading they sit under.
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002C3, mConnection.LeftBeamTopFlangeMaterial);
					}


					if (mConnection.IsActive(19))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002C4, mConnection.LeftBeamBottomFlangeMaterial);
					}


					if (mConnection.IsActive(20))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002C5, mConnection.LeftBeamWebMaterial);
					}


					Reporter.TitleEnd();

				}
				Reporter.TitleEnd();

			}
			Reporter.TitleEnd();

			// Third top-level section, and the longest. It covers the design settings, the L- and
			// R-prefixed factor groups, four plate groups, four bolt-pattern groups, and a closing
			// group that mixes connection inputs with joint results.
			Reporter.TitleBegin(AASHTOStrings.LABEL_SER_00000016);
			{

				Reporter.TitleBegin("");
				{

					Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_00000066);

					if (mConnection.IsActive(21))
					{
						// Boolean settings are rendered through ToYesNoString rather than printed
						// as raw true or false.
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002C8, mConnection.HasInteriorPlates.ToYesNoString());
					}


					if (mConnection.IsActive(22))
					{
						// Formatted with ToSmartString but without a ToUnitSystem step, unlike the
						// length rows in this group.
						Reporter.Value(AASHTOStrings.LABEL_SCR_0000027B, mConnection.HoleReductionFactor.ToSmartString());
					}


					if (mConnection.IsActive(23))
					{
						Reporter.Value(AASHTOStrings.LABEL_DEI_00000033, mConnection.IncludeThreads.ToYesNoString());
					}


					if (mConnection.IsActive(24))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_0000027D, LanguageReport.Description(mConnection.SurfaceCondition));
					}


					if (mConnection.IsActive(25))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_0000027E, mConnection.IsCompositeSection.ToYesNoString());
					}


					if (mConnection.IsActive(26))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_0000027F, mConnection.DeckConcreteWidth.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(27))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_00000280, mConnection.DeckConcreteThickness.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(28))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_00000281, mConnection.HaunchThickness.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(29))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_00000282, mConnection.DeckConcreteMaterial);
					}


					if (mConnection.IsActive(30))
					{
						Reporter.Value(AASHTOStrings.LABEL_DEI_00000034, mConnection.DeckRebarPosition.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(31))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002F3, mConnection.DeckRebarArea.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(32))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002F4, mConnection.DeckRebarMaterial);
					}


					if (mConnection.IsActive(33))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002CA, LanguageReport.Description(mConnection.TopFlangeBoltConfiguration));
					}


					if (mConnection.IsActive(34))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002CB, LanguageReport.Description(mConnection.BottomFlangeBoltConfiguration));
					}


					Reporter.TitleEnd();

					// Group for the L-prefixed hybrid factors and nominal shear resistance
					// (indices 35–37). Only the resistance row goes through unit conversion.
					Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_000000CA);

					if (mConnection.IsActive(35))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002E7, mConnection.LHybridFactorTopFlange.ToSmartString());
					}


					if (mConnection.IsActive(36))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002E9, mConnection.LHybridFactorBottomFlange.ToSmartString());
					}


					if (mConnection.IsActive(37))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002EB, mConnection.LNominalShearResistance.ToUnitSystem().ToSmartString());
					}


					Reporter.TitleEnd();

					// Mirror of the previous group for the R-prefixed properties (indices 38–40).
					Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_000000CB);

					if (mConnection.IsActive(38))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002EC, mConnection.RHybridFactorTopFlange.ToSmartString());
					}


					if (mConnection.IsActive(39))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002EE, mConnection.RHybridFactorBottomFlange.ToSmartString());
					}


					if (mConnection.IsActive(40))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002F0, mConnection.RNominalShearResistance.ToUnitSystem().ToSmartString());
					}


					Reporter.TitleEnd();

					// Top flange outside plate (41–44): material, thickness, hole type and slot
					// direction. The bottom flange outside plate group repeats these labels with
					// indices 66–69.
					Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_000002D8);

					if (mConnection.IsActive(41))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_0000002D, mConnection.TopFlangeOutsidePlateMaterial);
					}


					if (mConnection.IsActive(42))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_00000037, mConnection.TopFlangeOutsidePlateThickness.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(43))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_0000016D, LanguageReport.Description(mConnection.TopFlangeOutsidePlateHoleType));
					}


					if (mConnection.IsActive(44))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_0000016E, LanguageReport.Description(mConnection.TopFlangeOutsidePlateSlotDirection));
					}


					Reporter.TitleEnd();

					// The inside plate groups add a width row after the four rows the outside
					// plate groups have. Top uses indices 45–49 and bottom uses 70–74.
					Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_000002D9);

					if (mConnection.IsActive(45))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_0000002D, mConnection.TopFlangeInsidePlateMaterial);
					}


					if (mConnection.IsActive(46))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_00000037, mConnection.TopFlangeInsidePlateThickness.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(47))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_0000016D, LanguageReport.Description(mConnection.TopFlangeInsidePlateHoleType));
					}


					if (mConnection.IsActive(48))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_0000016E, LanguageReport.Description(mConnection.TopFlangeInsidePlateSlotDirection));
					}


					if (mConnection.IsActive(49))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_0000003F, mConnection.TopFlangeInsidePlateWidth.ToUnitSystem().ToSmartString());
					}


					Reporter.TitleEnd();

					// Top flange uniform bolt pattern (50–57). Row and column counts print with
					// plain ToString, with no unit conversion, while spacings and distances are
					// converted quantities.
					Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_000002DA);

					if (mConnection.IsActive(50))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_0000007F, mConnection.TopFlangeUniformBolts);
					}


					if (mConnection.IsActive(51))
					{
						// The uniform groups label row and column counts with LABEL_DEI_00000035
						// and LABEL_DEI_00000036, whereas the staggered groups use
						// LABEL_SCR_000002CC and LABEL_SCR_000002CD for the same positions.
						Reporter.Value(AASHTOStrings.LABEL_DEI_00000035, mConnection.TopFlangeUniformBoltNrows.ToString());
					}


					if (mConnection.IsActive(52))
					{
						Reporter.Value(AASHTOStrings.LABEL_DEI_00000036, mConnection.TopFlangeUniformBoltNcols.ToString());
					}


					if (mConnection.IsActive(53))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002CE, mConnection.TopFlangeUniformBoltsLongitudinalSpacing.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(54))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002CF, mConnection.TopFlangeUniformBoltsTransversalSpacing.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(55))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002D0, mConnection.TopFlangeUniformBoltsLongitudinalEdgeDistance.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(56))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002D1, mConnection.TopFlangeUniformBoltsTransversalEdgeDistance.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(57))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002E1, mConnection.TopFlangeUniformBoltsTransverseCrossoverDistance.ToUnitSystem().ToSmartString());
					}


					Reporter.TitleEnd();

					// Top flange staggered bolt pattern (58–65). It has the same eight-row layout
					// as the uniform group, and the spacing and distance labels are shared.
					Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_000002DB);

					if (mConnection.IsActive(58))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_0000007F, mConnection.TopFlangeStaggeredBolts);
					}


					if (mConnection.IsActive(59))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002CC, mConnection.TopFlangeStaggeredBoltNrows.ToString());
					}


					if (mConnection.IsActive(60))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002CD, mConnection.TopFlangeStaggeredBoltNcols.ToString());
					}


					if (mConnection.IsActive(61))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002CE, mConnection.TopFlangeStaggeredBoltsLongitudinalSpacing.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(62))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002CF, mConnection.TopFlangeStaggeredBoltsTransversalSpacing.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(63))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002D0, mConnection.TopFlangeStaggeredBoltsLongitudinalEdgeDistance.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(64))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002D1, mConnection.TopFlangeStaggeredBoltsTransversalEdgeDistance.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(65))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002E1, mConnection.TopFlangeStaggeredBoltsTransverseCrossoverDistance.ToUnitSystem().ToSmartString());
					}


					Reporter.TitleEnd();

					// Bottom flange outside plate group, the counterpart of the top flange outside
					// plate group above.
					Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_000002DC);

					if (mConnection.IsActive(66))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_0000002D, mConnection.BottomFlangeOutsidePlateMaterial);
					}


					if (mConnection.IsActive(67))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_00000037, mConnection.BottomFlangeOutsidePlateThickness.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(68))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_0000016D, LanguageReport.Description(mConnection.BottomFlangeOutsidePlateHoleType));
					}


					if (mConnection.IsActive(69))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_0000016E, LanguageReport.Description(mConnection.BottomFlangeOutsidePlateSlotDirection));
					}


					Reporter.TitleEnd();

					Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_000002DD);

					if (mConnection.IsActive(70))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_0000002D, mConnection.BottomInsideFlangePlateMaterial);
					}


					if (mConnection.IsActive(71))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_00000037, mConnection.BottomFlangeInsidePlateThickness.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(72))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_0000016D, LanguageReport.Description(mConnection.BottomFlangeInsidePlateHoleType));
					}


					if (mConnection.IsActive(73))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_0000016E, LanguageReport.Description(mConnection.BottomFlangeInsidePlateSlotDirection));
					}


					if (mConnection.IsActive(74))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_0000003F, mConnection.BottomFlangeInsidePlateWidth.ToUnitSystem().ToSmartString());
					}


					Reporter.TitleEnd();

					// Bottom flange uniform bolt pattern (75–82). It uses the same labels and
					// order as the top flange uniform group.
					Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_000002DE);

					if (mConnection.IsActive(75))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_0000007F, mConnection.BottomFlangeUniformBolts);
					}


					if (mConnection.IsActive(76))
					{
						Reporter.Value(AASHTOStrings.LABEL_DEI_00000035, mConnection.BottomFlangeUniformBoltNrows.ToString());
					}


					if (mConnection.IsActive(77))
					{
						Reporter.Value(AASHTOStrings.LABEL_DEI_00000036, mConnection.BottomFlangeUniformBoltNcols.ToString());
					}


					if (mConnection.IsActive(78))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002CE, mConnection.BottomFlangeUniformBoltsLongitudinalSpacing.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(79))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002CF, mConnection.BottomFlangeUniformBoltsTransversalSpacing.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(80))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002D0, mConnection.BottomFlangeUniformBoltsLongitudinalEdgeDistance.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(81))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002D1, mConnection.BottomFlangeUniformBoltsTransversalEdgeDistance.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(82))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002E1, mConnection.BottomFlangeUniformBoltsTransverseCrossoverDistance.ToUnitSystem().ToSmartString());
					}


					Reporter.TitleEnd();

					// Bottom flange staggered bolt pattern (83–90), matching the top flange
					// staggered group row for row.
					Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_000002DF);

					if (mConnection.IsActive(83))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_0000007F, mConnection.BottomFlangeStaggeredBolts);
					}


					if (mConnection.IsActive(84))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002CC, mConnection.BottomFlangeStaggeredBoltNrows.ToString());
					}


					if (mConnection.IsActive(85))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002CD, mConnection.BottomFlangeStaggeredBoltNcols.ToString());
					}


					if (mConnection.IsActive(86))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002CE, mConnection.BottomFlangeStaggeredBoltsLongitudinalSpacing.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(87))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002CF, mConnection.BottomFlangeStaggeredBoltsTransversalSpacing.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(88))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002D0, mConnection.BottomFlangeStaggeredBoltsLongitudinalEdgeDistance.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(89))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002D1, mConnection.BottomFlangeStaggeredBoltsTransversalEdgeDistance.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(90))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002E1, mConnection.BottomFlangeStaggeredBoltsTransverseCrossoverDistance.ToUnitSystem().ToSmartString());
					}


					Reporter.TitleEnd();

					// Closing group: member-end distances and beam flange hole settings (91–96),
					// followed by the ungated joint rows.
					Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_000002E0);

					if (mConnection.IsActive(91))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002E5, mConnection.TopFlangeBoltLongitudinalDistanceToMemberEnd.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(92))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002E6, mConnection.BottomFlangeBoltLongitudinalDistanceToMemberEnd.ToUnitSystem().ToSmartString());
					}


					if (mConnection.IsActive(93))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002D4, LanguageReport.Description(mConnection.BeamTopFlangeBoltHoleType));
					}


					if (mConnection.IsActive(94))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002D5, LanguageReport.Description(mConnection.BeamTopFlangeBoltSlotDirection));
					}


					if (mConnection.IsActive(95))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002D6, LanguageReport.Description(mConnection.BeamBottomFlangeBoltHoleType));
					}


					if (mConnection.IsActive(96))
					{
						Reporter.Value(AASHTOStrings.LABEL_SCR_000002D7, LanguageReport.Description(mConnection.BeamBottomFlangeBoltSlotDirection));
					}


					// These four rows always print, whatever IsActive returns. Each raw joint
					// dimension is turned into a Quantity with Quantity.FromSample, using a sample
					// parsed by ParsePersistenceString, and then converted and formatted like the
					// other lengths.
					Reporter.Value(AASHTOStrings.LABEL_SER_00000004, Quantity.FromSample(mJoint.TopPlateLength, Quantity.ParsePersistenceString("")).ToUnitSystem().ToSmartString());
					Reporter.Value(AASHTOStrings.LABEL_SER_00000005, Quantity.FromSample(mJoint.TopPlateWidth, Quantity.ParsePersistenceString("")).ToUnitSystem().ToSmartString());
					Reporter.Value(AASHTOStrings.LABEL_SER_00000007, Quantity.FromSample(mJoint.BottomPlateLength, Quantity.ParsePersistenceString("")).ToUnitSystem().ToSmartString());
					Reporter.Value(AASHTOStrings.LABEL_SER_00000008, Quantity.FromSample(mJoint.BottomPlateWidth, Quantity.ParsePersistenceString("")).ToUnitSystem().ToSmartString());
					// The plate descriptions come straight from the joint and are passed
					// unformatted. Like the sizes above, they are written even when no gated row
					// in this group was shown.
					Reporter.Value(AASHTOStrings.LABEL_SCR_00000143, mJoint.TopPlateDescription);
					Reporter.Value(AASHTOStrings.LABEL_SCR_00000145, mJoint.BottomPlateDescription);

					// Closes the closing group. The next two TitleEnd calls close the empty-label
					// level and then the third top-level section, which returns the reporter to
					// the depth it had before Run began.
					Reporter.TitleEnd();

				}
				Reporter.TitleEnd();

			}
			Reporter.TitleEnd();

		}

	}

}
