/*
 * Writes a web splice plate connection's input data to a report callback as a tree of titled
 * sections. The constructor keeps the connection and the joint, and Run walks a fixed sequence of
 * TitleBegin/TitleEnd pairs, writing label/value rows inside each. All but one row are gated on
 * the connection's IsActive with an integer index, so rows appear only for active fields, while
 * every section heading is opened unconditionally. Lengths pass through ToUnitSystem before
 * ToSmartString, flags become yes/no text through ToYesNoString, and enum-like values print
 * through Description.
 */
using AASHTOConnectionDesign.Connections;
using AASHTOConnectionDesign.LanguageStrings;
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;

namespace AASHTOConnectionDesignVM.Connections
{
  /// <summary>
  /// Report object for one connection. It holds only the two references set at construction, so
  /// calling Run again on unchanged data replays the same sequence of reporter calls.
  /// </summary>
  public class WebSplicePlate_Report : IConnectionDataReport
  {
    /// <summary>
    /// Source of almost every reported value; its IsActive answers decide which rows are written.
    /// </summary>
    private readonly WebSplicePlate mConnection;
    /// <summary>
    /// Used only for its Description in the plate section, the one row written without an IsActive
    /// check.
    /// </summary>
    private readonly BSShearPlateJoint mJoint;

    /// <summary>
    /// Stores both references as given, without checking them; a null argument surfaces only when
    /// Run dereferences it.
    /// </summary>
    public WebSplicePlate_Report(WebSplicePlate Connection, BSShearPlateJoint Joint)
    {
      this.mConnection = Connection;
      this.mJoint = Joint;
    }

    /// <summary>
    /// The extra brace blocks have no effect at run time; the section tree exists only through the
    /// order of TitleBegin and TitleEnd calls. Each begin is closed before its next sibling opens,
    /// so dropping or moving a TitleEnd would shift every later section under the wrong parent.
    /// </summary>
    public void Run(IDataReporterCallback Reporter)
    {
      // First top-level section: a picture, an empty section and the minimum design strength, all
      // under one untitled group.
      Reporter.TitleBegin( AASHTOStrings.LABEL_SCR_00000064);
      {
        // The group is opened with an empty title, so it adds a nesting level without heading text
        // of its own.
        Reporter.TitleBegin(string.Empty);
        {
          Reporter.TitleBegin( AASHTOStrings.LABEL_SCR_00000066);
          {
            // The bitmap is given by file name only, with an empty caption.
            Reporter.Bitmap(string.Empty, @"AASHTOWebSplicePlateBolted.bmp");
          }
          Reporter.TitleEnd();
          // This section is opened and closed with nothing between, so it contributes a heading
          // and no rows.
          Reporter.TitleBegin( AASHTOStrings.LABEL_SCR_0000005C);
          { }
          Reporter.TitleEnd();
          Reporter.TitleBegin( AASHTOStrings.LABEL_SCR_0000005D);
          {
            // Index 6 gates the strength row; the value is formatted as stored, without a
            // ToUnitSystem conversion.
            if (this.mConnection.IsActive(6))
              Reporter.Value( AASHTOStrings.LABEL_DEI_00000032, this.mConnection.MinimumDesginStrength.ToSmartString());
          }
          Reporter.TitleEnd();
        }
        Reporter.TitleEnd();
      }
      Reporter.TitleEnd();
      // Second top-level section: splice member type and setback, then one subsection each for the
      // left and right member.
      Reporter.TitleBegin( AASHTOStrings.LABEL_SCR_00000065);
      {
        Reporter.TitleBegin(string.Empty);
        {
          Reporter.TitleBegin( AASHTOStrings.LABEL_SCR_000000C9);
          {
            // Indices 8 and 10 gate the two rows here; the member type prints through Description.
            if (this.mConnection.IsActive(8))
              Reporter.Value( AASHTOStrings.LABEL_SCR_000002BE, this.mConnection.SpliceMemberType.Description());
            // Setback is a length, so it is converted to the active unit system before formatting.
            if (this.mConnection.IsActive(10))
              Reporter.Value( AASHTOStrings.LABEL_SER_00000003, this.mConnection.Setback.ToUnitSystem().ToSmartString());
          }
          Reporter.TitleEnd();
        }
        Reporter.TitleEnd();

        // The same label titles both the outer and inner section, giving two nested headings with
        // identical text.
        Reporter.TitleBegin( AASHTOStrings.LABEL_SCR_0000000E);
        {
          Reporter.TitleBegin( AASHTOStrings.LABEL_SCR_0000000E);
          {
            // Left member rows use indices 11 to 15 in order: section, beam material, top flange,
            // bottom flange and web material. These values go to Value directly rather than as
            // formatted strings.
            if (this.mConnection.IsActive(11))
              Reporter.Value( AASHTOStrings.LABEL_SCR_00000028, this.mConnection.LMemberSection);
            if (this.mConnection.IsActive(12))
              Reporter.Value( AASHTOStrings.LABEL_SCR_000002C7, this.mConnection.LeftBeamMaterial);
            if (this.mConnection.IsActive(13))
              Reporter.Value( AASHTOStrings.LABEL_SCR_000002C3, this.mConnection.LeftBeamTopFlangeMaterial);
            if (this.mConnection.IsActive(14))
              Reporter.Value( AASHTOStrings.LABEL_SCR_000002C4, this.mConnection.LeftBeamBottomFlangeMaterial);
            if (this.mConnection.IsActive(15))
              Reporter.Value( AASHTOStrings.LABEL_SCR_000002C5, this.mConnection.LeftBeamWebMaterial);
          }
          Reporter.TitleEnd();
        }
        Reporter.TitleEnd();

        // Mirrors the left member block with indices 16 to 20 and the right-side properties, in
        // the same row order.
        Reporter.TitleBegin( AASHTOStrings.LABEL_SCR_0000000D);
        {
          Reporter.TitleBegin( AASHTOStrings.LABEL_SCR_0000000D);
          {
            if (this.mConnection.IsActive(16))
              Reporter.Value( AASHTOStrings.LABEL_SCR_00000028, this.mConnection.RMemberSection);
            if (this.mConnection.IsActive(17))
              Reporter.Value( AASHTOStrings.LABEL_SCR_0000002D, this.mConnection.RightBeamMaterial);
            if (this.mConnection.IsActive(18))
              Reporter.Value( AASHTOStrings.LABEL_SCR_000002C3, this.mConnection.RightBeamTopFlangeMaterial);
            if (this.mConnection.IsActive(19))
              Reporter.Value( AASHTOStrings.LABEL_SCR_000002C4, this.mConnection.RightBeamBottomFlangeMaterial);
            if (this.mConnection.IsActive(20))
              Reporter.Value( AASHTOStrings.LABEL_SCR_000002C5, this.mConnection.RightBeamWebMaterial);
          }
          Reporter.TitleEnd();
        }
        Reporter.TitleEnd();
      }
      Reporter.TitleEnd();

      // Third top-level section: the plate with deck and flange bolt data, then the left and right
      // bolt groups.
      Reporter.TitleBegin( AASHTOStrings.LABEL_SER_0000002A);
      {
        Reporter.TitleBegin(string.Empty);
        { 
          Reporter.TitleBegin( AASHTOStrings.LABEL_SCR_00000066);
          {
            // Written whenever Run executes, because it is the only row here without an IsActive
            // check.
            Reporter.Value( AASHTOStrings.LABEL_SCR_00000028, this.mJoint.Description); 
            // Rows in this subsection use indices 21 through 47 consecutively, one index per row
            // in the order written.
            if (this.mConnection.IsActive(21))
              Reporter.Value( AASHTOStrings.LABEL_SCR_00000163, this.mConnection.PlateTp.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(22))
              Reporter.Value( AASHTOStrings.LABEL_SCR_0000002D, this.mConnection.LPlateMaterial);
            // Both the symmetry flag and PlateNp print as yes/no text.
            if (this.mConnection.IsActive(23))
              Reporter.Value( AASHTOStrings.LABEL_SER_00000018, this.mConnection.SymmetricalConnection.ToYesNoString());
            if (this.mConnection.IsActive(24))
              Reporter.Value( AASHTOStrings.LABEL_SER_00000019, this.mConnection.PlateNp.ToYesNoString());
            if (this.mConnection.IsActive(25))
              Reporter.Value( AASHTOStrings.LABEL_SER_0000001A, this.mConnection.PosC.Description());
            if (this.mConnection.IsActive(26))
              Reporter.Value( AASHTOStrings.LABEL_SCR_0000027A, this.mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(27))
              Reporter.Value( AASHTOStrings.LABEL_DEI_00000037, this.mConnection.MinTopClearance.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(28))
              Reporter.Value( AASHTOStrings.LABEL_DEI_00000038,this.mConnection.MinBottomClearance.ToUnitSystem().ToSmartString());
            // HoleReductionFactor is written without unit conversion, unlike the lengths around
            // it.
            if (this.mConnection.IsActive(29))
              Reporter.Value( AASHTOStrings.LABEL_SCR_0000027B,this.mConnection.HoleReductionFactor.ToSmartString());
            if (this.mConnection.IsActive(30))
              Reporter.Value( AASHTOStrings.LABEL_DEI_00000033, this.mConnection.IncludeThreads.ToYesNoString());
            if (this.mConnection.IsActive(31))
              Reporter.Value( AASHTOStrings.LABEL_SCR_0000027D, this.mConnection.SurfaceCondition.Description());
            // The composite flag and the deck rows after it each have their own index. Whether a
            // deck row appears is decided by IsActive alone, not by this flag's value.
            if (this.mConnection.IsActive(32))
              Reporter.Value( AASHTOStrings.LABEL_SCR_0000027E,this.mConnection.IsCompositeSection.ToYesNoString());
            if (this.mConnection.IsActive(33))
              Reporter.Value( AASHTOStrings.LABEL_SCR_0000027F,this.mConnection.DeckConcreteWidth.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(34))
              Reporter.Value( AASHTOStrings.LABEL_SCR_00000280, this.mConnection.DeckConcreteThickness.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(35))
              Reporter.Value( AASHTOStrings.LABEL_SCR_00000281,this.mConnection.HaunchThickness.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(36))
              Reporter.Value( AASHTOStrings.LABEL_SCR_00000282,this.mConnection.DeckConcreteMaterial);
            if (this.mConnection.IsActive(37))
              Reporter.Value( AASHTOStrings.LABEL_DEI_00000039, this.mConnection.DeckRebarPosition.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(38))
              Reporter.Value( AASHTOStrings.LABEL_SCR_000002F3, this.mConnection.DeckRebarArea.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(39))
              Reporter.Value( AASHTOStrings.LABEL_SCR_000002F4,this.mConnection.DeckRebarMaterial);
            // The top flange bolt object goes to Value directly, while its row and column counts
            // are turned into text with ToString.
            if (this.mConnection.IsActive(40))
              Reporter.Value( AASHTOStrings.LABEL_RCL_00000001,this.mConnection.TopFlangeUniformBolts);
            if (this.mConnection.IsActive(41))
              Reporter.Value( AASHTOStrings.LABEL_RCL_0000000B,this.mConnection.TopFlangeUniformBoltNrows.ToString());
            if (this.mConnection.IsActive(42))
              Reporter.Value( AASHTOStrings.LABEL_RCL_0000000C,this.mConnection.TopFlangeUniformBoltNcolumns.ToString());
            if (this.mConnection.IsActive(43))
              Reporter.Value( AASHTOStrings.LABEL_RCL_00000009,this.mConnection.TopFlangePlateConsiderInterior.ToYesNoString());
            // Indices 44 to 47 repeat the top flange pattern for the bottom flange: bolts, rows,
            // columns and the interior flag.
            if (this.mConnection.IsActive(44))
              Reporter.Value( AASHTOStrings.LABEL_RCL_00000003, this.mConnection.BottomFlangeUniformBolts);
            if (this.mConnection.IsActive(45))
              Reporter.Value( AASHTOStrings.LABEL_RCL_0000000D,this.mConnection.BottomFlangeUniformBoltNrows.ToString());
            if (this.mConnection.IsActive(46))
              Reporter.Value( AASHTOStrings.LABEL_RCL_0000000E,this.mConnection.BottomFlangeUniformBoltNcolumns.ToString());
            if (this.mConnection.IsActive(47))
              Reporter.Value( AASHTOStrings.LABEL_RCL_0000000A, this.mConnection.BottomFlangePlateConsiderInterior.ToYesNoString());
          }
          Reporter.TitleEnd();

          // Left bolt group rows use indices 48 through 64. They cover bolt, counts, spacings,
          // edge distances, hole types, eccentricity, plate width, hybrid factors and nominal
          // shear resistance.
          Reporter.TitleBegin( AASHTOStrings.LABEL_SCR_000000CA);
          {
            if (this.mConnection.IsActive(48))
              Reporter.Value( AASHTOStrings.LABEL_SCR_0000007F, this.mConnection.LMemberPlateBoltsBolt);
            if (this.mConnection.IsActive(49))
              Reporter.Value( AASHTOStrings.LABEL_SCR_00000283, this.mConnection.LMemberPlateBoltsNcol.ToString());
            if (this.mConnection.IsActive(50))
              Reporter.Value( AASHTOStrings.LABEL_SCR_00000284, this.mConnection.LMemberPlateBoltsNrow.ToString());
            // Horizontal spacing, vertical spacing and maximum vertical spacing are lengths and
            // are converted before formatting.
            if (this.mConnection.IsActive(51))
              Reporter.Value( AASHTOStrings.LABEL_DEI_0000003A, this.mConnection.LMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(52))
              Reporter.Value( AASHTOStrings.LABEL_DEI_0000003B, this.mConnection.LMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(53))
              Reporter.Value( AASHTOStrings.LABEL_DEI_0000003C, this.mConnection.LMemberPlateBoltsSpaVMax.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(54))
              Reporter.Value( AASHTOStrings.LABEL_SCR_00000287, this.mConnection.LPlateLev.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(55))
              Reporter.Value( AASHTOStrings.LABEL_SCR_00000288, this.mConnection.LPlateLeh.ToUnitSystem().ToSmartString());
            // Four hole-type rows follow, two for the member side and two for the plate side, each
            // printed through Description.
            if (this.mConnection.IsActive(56))
              Reporter.Value( AASHTOStrings.LABEL_SCR_00000088, this.mConnection.LMemberPlateBoltsBoltHT.Description());
            if (this.mConnection.IsActive(57))
              Reporter.Value( AASHTOStrings.LABEL_SCR_00000089, this.mConnection.LMemberPlateBoltsBoltVertSlot.Description());
            if (this.mConnection.IsActive(58))
              Reporter.Value( AASHTOStrings.LABEL_SCR_0000008A, this.mConnection.LPlateBoltsBoltHT.Description());
            if (this.mConnection.IsActive(59))
              Reporter.Value( AASHTOStrings.LABEL_SCR_000000D1, this.mConnection.LPlateBoltsBoltVertSlot.Description());
            // efL is converted as a length, while the two hybrid factors after it are formatted as
            // stored.
            if (this.mConnection.IsActive(60))
              Reporter.Value( AASHTOStrings.LABEL_DEI_0000003D,this.mConnection.efL.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(61))
              Reporter.Value( AASHTOStrings.LABEL_SCR_0000028A,this.mConnection.LPlateB.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(62))
              Reporter.Value( AASHTOStrings.LABEL_SCR_0000028B,this.mConnection.LHybridFactorTopFlange.ToSmartString());
            if (this.mConnection.IsActive(63))
              Reporter.Value( AASHTOStrings.LABEL_SCR_0000028D,this.mConnection.LHybridFactorBottomFlange.ToSmartString());
            // Nominal shear resistance is converted with ToUnitSystem, as the length rows are.
            if (this.mConnection.IsActive(64))
              Reporter.Value( AASHTOStrings.LABEL_SCR_0000028F,this.mConnection.LNominalShearResistance.ToUnitSystem().ToSmartString());
          }
          Reporter.TitleEnd();

          // Right bolt group rows use indices 65 through 80. There is no maximum vertical spacing
          // row on this side, so the group has one row fewer than the left and its indices stay
          // one step behind the matching left rows.
          Reporter.TitleBegin( AASHTOStrings.LABEL_SCR_000000CB);
          {
            // The bolt label is shared with the left group, while the count and spacing labels are
            // separate right-side labels.
            if (this.mConnection.IsActive(65))
              Reporter.Value( AASHTOStrings.LABEL_SCR_0000007F, this.mConnection.RMemberPlateBoltsBolt);
            if (this.mConnection.IsActive(66))
              Reporter.Value( AASHTOStrings.LABEL_SCR_00000290, this.mConnection.RMemberPlateBoltsNcol.ToString());
            if (this.mConnection.IsActive(67))
              Reporter.Value( AASHTOStrings.LABEL_SCR_00000291, this.mConnection.RMemberPlateBoltsNrow.ToString());
            if (this.mConnection.IsActive(68))
              Reporter.Value( AASHTOStrings.LABEL_DEI_0000003E, this.mConnection.RMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(69))
              Reporter.Value( AASHTOStrings.LABEL_DEI_0000003F, this.mConnection.RMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(70))
              Reporter.Value( AASHTOStrings.LABEL_SCR_00000294, this.mConnection.RPlateLev.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(71))
              Reporter.Value( AASHTOStrings.LABEL_SCR_00000295, this.mConnection.RPlateLeh.ToUnitSystem().ToSmartString());
            // The hole-type rows reuse the left group's four labels with the right-side
            // properties.
            if (this.mConnection.IsActive(72))
              Reporter.Value( AASHTOStrings.LABEL_SCR_00000088, this.mConnection.RMemberPlateBoltsBoltHT.Description());
            if (this.mConnection.IsActive(73))
              Reporter.Value( AASHTOStrings.LABEL_SCR_00000089, this.mConnection.RMemberPlateBoltsBoltVertSlot.Description());
            if (this.mConnection.IsActive(74))
              Reporter.Value( AASHTOStrings.LABEL_SCR_0000008A, this.mConnection.RPlateBoltsBoltHT.Description());
            if (this.mConnection.IsActive(75))
              Reporter.Value( AASHTOStrings.LABEL_SCR_000000D1, this.mConnection.RPlateBoltsBoltVertSlot.Description());
            // efR, plate width and shear resistance are converted as lengths; the hybrid factors
            // between them are not.
            if (this.mConnection.IsActive(76))
              Reporter.Value( AASHTOStrings.LABEL_DEI_00000040,this.mConnection.efR.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(77))
              Reporter.Value( AASHTOStrings.LABEL_SCR_00000297,this.mConnection.RPlateB.ToUnitSystem().ToSmartString());
            if (this.mConnection.IsActive(78))
              Reporter.Value( AASHTOStrings.LABEL_SCR_00000298,this.mConnection.RHybridFactorTopFlange.ToSmartString());
            if (this.mConnection.IsActive(79))
              Reporter.Value( AASHTOStrings.LABEL_SCR_00000299,this.mConnection.RHybridFactorBottomFlange.ToSmartString());
            if (this.mConnection.IsActive(80))
              Reporter.Value( AASHTOStrings.LABEL_SCR_0000028F,this.mConnection.RNominalShearResistance.ToUnitSystem().ToSmartString());
          }
          Reporter.TitleEnd();  
        }
        // Closes the untitled group that holds the plate and both bolt groups.
        Reporter.TitleEnd();
      }
      // Closes the third top-level section, leaving all opened titles balanced when Run returns.
      Reporter.TitleEnd();
    }

  }
}
