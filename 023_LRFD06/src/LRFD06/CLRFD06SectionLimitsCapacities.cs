/*
 * Holds section-limit capacity lists per force, 24 in total, and exposes each through a named
 * ICapacityList property. Each getter reads the inherited CCapacities indexer with a hand-numbered
 * constant. General web and flange proportion limits take the first nine slots. The remaining
 * slots hold tub-specific limits: web slopes, web depth per thickness for each side, flange
 * proportions for each side, and the adjacent girder, deck overhang and parallel-at-support tests.
 * Nothing is computed here; values come from whoever fills the returned lists.
 */
using SteelDesignLibrary;

namespace LRFD06
{
  class CLRFD06SectionLimitsCapacities : CCapacities, ILRFD06SectionLimitsCapacities, ICapacities
  {
    /// <summary>
    /// Unlike an enum, these indices are typed in by hand. A new limit needs a fresh value that is
    /// unique and below SECTION_LIMITS_CAPACITIES_COUNT, and the count must grow to match. A
    /// duplicated value would make two properties return the same list.
    /// </summary>
    const int SECTION_LIMITS_CAPACITIES_DPERTW = 0;
    const int SECTION_LIMITS_CAPACITIES_FLANGEPROPORTIONS1C = 1;
    const int SECTION_LIMITS_CAPACITIES_FLANGEPROPORTIONS1T = 2;
    const int SECTION_LIMITS_CAPACITIES_FLANGEPROPORTIONS2C = 3;
    const int SECTION_LIMITS_CAPACITIES_FLANGEPROPORTIONS2T = 4;
    const int SECTION_LIMITS_CAPACITIES_FLANGEPROPORTIONS3C = 5;
    const int SECTION_LIMITS_CAPACITIES_FLANGEPROPORTIONS3T = 6;
    const int SECTION_LIMITS_CAPACITIES_FLANGEPROPORTIONS41 = 7;
    const int SECTION_LIMITS_CAPACITIES_FLANGEPROPORTIONS42 = 8;
    /// <summary>
    /// The tub constants begin at 9, right after FLANGEPROPORTIONS42 at 8, so the general and tub
    /// sets never overlap.
    /// </summary>
    const int SECTION_LIMITS_CAPACITIES_LEFTWEBSLOPE_TUB = 9;
    const int SECTION_LIMITS_CAPACITIES_RIGHTWEBSLOPE_TUB = 10;
    const int SECTION_LIMITS_CAPACITIES_DPERTW_TUB_LEFT = 11;
    const int SECTION_LIMITS_CAPACITIES_DPERTW_TUB_RIGHT = 12;
    const int SECTION_LIMITS_CAPACITIES_LEFT_FLANGE_PROPORTIONS_1_TUB = 13;
    const int SECTION_LIMITS_CAPACITIES_LEFT_FLANGE_PROPORTIONS_2_TUB = 14;
    const int SECTION_LIMITS_CAPACITIES_LEFT_FLANGE_PROPORTIONS_3_TUB = 15;
    const int SECTION_LIMITS_CAPACITIES_RIGHT_FLANGE_PROPORTIONS_1_TUB = 16;
    const int SECTION_LIMITS_CAPACITIES_RIGHT_FLANGE_PROPORTIONS_2_TUB = 17;
    const int SECTION_LIMITS_CAPACITIES_RIGHT_FLANGE_PROPORTIONS_3_TUB = 18;
    const int SECTION_LIMITS_CAPACITIES_ADJ_GIRDER_FIRST_TEST_TUB = 19;
    const int SECTION_LIMITS_CAPACITIES_ADJ_GIRDER_SECOND_TEST_TUB = 20;
    const int SECTION_LIMITS_CAPACITIES_CHECK_DECK_OVERHANG_TUB = 21;
    const int SECTION_LIMITS_CAPACITIES_PARALLEL_SUPPORT_FIRST_TEST_TUB = 22;
    const int SECTION_LIMITS_CAPACITIES_PARALLEL_SUPPORT_SECOND_TEST_TUB = 23;
    /// <summary>
    /// 24 is one more than the highest index, 23, so every constant above falls inside the table
    /// the base builds.
    /// </summary>
    const int SECTION_LIMITS_CAPACITIES_COUNT = 24;

    /// <summary>
    /// ForceCount is passed through unchanged and the slot count is fixed at 24.
    /// </summary>
    public CLRFD06SectionLimitsCapacities(int ForceCount) :
      base(ForceCount, SECTION_LIMITS_CAPACITIES_COUNT) { }
    /// <summary>
    /// WebDepthPerThickness reads slot 0. The tub pair LeftWebDepthPerThicknessTub and
    /// RightWebDepthPerThicknessTub use slots 11 and 12.
    /// </summary>
    public ICapacityList WebDepthPerThickness
    {
      get { return this[SECTION_LIMITS_CAPACITIES_DPERTW]; }
    }

    /// <summary>
    /// The C and T suffixes give groups 1 to 3 two slots each (1 to 6). Group 4 instead has slots
    /// 41 and 42 (7 and 8).
    /// </summary>
    public ICapacityList FlangeProportions1C
    {
      get { return this[SECTION_LIMITS_CAPACITIES_FLANGEPROPORTIONS1C]; }
    }

    public ICapacityList FlangeProportions1T
    {
      get { return this[SECTION_LIMITS_CAPACITIES_FLANGEPROPORTIONS1T]; }
    }

    public ICapacityList FlangeProportions2C
    {
      get { return this[SECTION_LIMITS_CAPACITIES_FLANGEPROPORTIONS2C]; }
    }

    public ICapacityList FlangeProportions2T
    {
      get { return this[SECTION_LIMITS_CAPACITIES_FLANGEPROPORTIONS2T]; }
    }

    public ICapacityList FlangeProportions3C
    {
      get { return this[SECTION_LIMITS_CAPACITIES_FLANGEPROPORTIONS3C]; }
    }

    public ICapacityList FlangeProportions3T
    {
      get { return this[SECTION_LIMITS_CAPACITIES_FLANGEPROPORTIONS3T]; }
    }

    public ICapacityList FlangeProportions41
    {
      get { return this[SECTION_LIMITS_CAPACITIES_FLANGEPROPORTIONS41]; }
    }

    public ICapacityList FlangeProportions42
    {
      get { return this[SECTION_LIMITS_CAPACITIES_FLANGEPROPORTIONS42]; }
    }

    public ICapacityList LeftWebSlopeTub
    {
      get { return this[SECTION_LIMITS_CAPACITIES_LEFTWEBSLOPE_TUB]; }
    }

    public ICapacityList RightWebSlopeTub
    {
      get { return this[SECTION_LIMITS_CAPACITIES_RIGHTWEBSLOPE_TUB]; }
    }

    
    public ICapacityList LeftWebDepthPerThicknessTub
    {
      get
      {
        return this[SECTION_LIMITS_CAPACITIES_DPERTW_TUB_LEFT];
      }
    }
    public ICapacityList RightWebDepthPerThicknessTub
    {
      get
      {
        return this[SECTION_LIMITS_CAPACITIES_DPERTW_TUB_RIGHT];
      }
    }
    /// <summary>
    /// The left tub flange proportion lists use slots 13 to 15 and the right ones 16 to 18, each
    /// side in groups 1, 2, 3.
    /// </summary>
    public ICapacityList LeftFlangeProportions1Tub
    {
      get
      {
        return this[SECTION_LIMITS_CAPACITIES_LEFT_FLANGE_PROPORTIONS_1_TUB];
      }
    }
    public ICapacityList LeftFlangeProportions2Tub
    {
      get
      {
        return this[SECTION_LIMITS_CAPACITIES_LEFT_FLANGE_PROPORTIONS_2_TUB];
      }
    }
    public ICapacityList LeftFlangeProportions3Tub
    {
      get
      {
        return this[SECTION_LIMITS_CAPACITIES_LEFT_FLANGE_PROPORTIONS_3_TUB];
      }
    }
    public ICapacityList RightFlangeProportions1Tub
    {
      get
      {
        return this[SECTION_LIMITS_CAPACITIES_RIGHT_FLANGE_PROPORTIONS_1_TUB];
      }
    }
    public ICapacityList RightFlangeProportions2Tub
    {
      get
      {
        return this[SECTION_LIMITS_CAPACITIES_RIGHT_FLANGE_PROPORTIONS_2_TUB];
      }
    }
    public ICapacityList RightFlangeProportions3Tub
    {
      get
      {
        return this[SECTION_LIMITS_CAPACITIES_RIGHT_FLANGE_PROPORTIONS_3_TUB];
      }
    }
    /// <summary>
    /// The adjacent girder and parallel-at-support checks each keep two separate test slots (19/20
    /// and 22/23), with the deck overhang check between them at 21.
    /// </summary>
    public ICapacityList CheckAdjGirderFirstTestTub
    {
      get
      {
        return this[SECTION_LIMITS_CAPACITIES_ADJ_GIRDER_FIRST_TEST_TUB];
      }
    }
    public ICapacityList CheckAdjGirderSecondTestTub
    {
      get
      {
        return this[SECTION_LIMITS_CAPACITIES_ADJ_GIRDER_SECOND_TEST_TUB];
      }
    }
    public ICapacityList CheckDeckOverhangTub
    {
      get
      {
        return this[SECTION_LIMITS_CAPACITIES_CHECK_DECK_OVERHANG_TUB];
      }
    }
    public ICapacityList CheckParallelAtSupportFirstTestTub
    {
      get
      {
        return this[SECTION_LIMITS_CAPACITIES_PARALLEL_SUPPORT_FIRST_TEST_TUB];
      }
    }
    public ICapacityList CheckParallelAtSupportSecondTestTub
    {
      get
      {
        return this[SECTION_LIMITS_CAPACITIES_PARALLEL_SUPPORT_SECOND_TEST_TUB];
      }
    }
  }
}
