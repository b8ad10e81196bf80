/*
 * Computes the plastic moment of a steel girder section, composite with a deck slab or not,
 * following Annex D6.1 of the LRFD specification. ComputePlasticMoment runs the steps in order.
 * ComputeForces first fills the shared plastic-force fields (mPs, mPrt, mPrb, mPc, mPw, mPt and
 * the cover lists and sums). Then the controlling case, the neutral-axis location and the moment
 * are evaluated through mResultCalculator. GetPmControllingCase compares force sums on each side
 * of a trial location to find where the plastic neutral axis falls. GetPmMpTub sums
 * force-times-arm terms about the axis depth held in mPmYBar, using seven positive-flexure cases
 * (Table D6.1-1) and two negative-flexure cases (Table D6.1-2).
 */
using System;
using System.Collections.Generic;
using SteelDesignLibrary;
using LRFDSteelDesignLibrary;
using SteelSectionsLibrary;

namespace LRFD06
{
  public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
  {
    #region Annex_D_(Informative)
    #region Section_D.6.1._PM_FIRST_YIELD

    /// <summary>
    /// Sums each element's plastic force times its distance from the neutral axis at depth yBar,
    /// with the element holding the axis split and contributing a quadratic term instead. Returns
    /// null until the case, yBar, member and force are all set. Returns 0 for a case number with no
    /// branch, such as the 0 that GetPmControllingCase yields when neither negative-flexure case
    /// holds.
    /// </summary>
    double?      GetPmMpTub()
    {
      if (      mPmControllingCase ==       null ||        mPmYBar ==       null ||        mMember ==      null ||        mForce == null)
      {
        return null;
      }

      double  mp = (0);

      double  yBar = (mPmYBar.Value);
      // Reinforcement center distances
      double  bottomLayerY = (0);
      double  topLayerY = (0);
      // Rebar and slab geometry are read only for composite sections; a noncomposite section keeps
      // zero layer positions, zero slab thickness and zero haunch, so those arms reduce to terms
      // in yBar alone.
      if (mForce.IsCompositeSection)
      {
        // Layer 0 is taken as the top layer and layer 1 as the bottom; a null entry counts as
        // position 0, and with a single layer only the top position is set.
        if (mMember.DeckReinforcementLayersList != null && mMember.DeckReinforcementLayersList.Count >= 2)
        {
          topLayerY = mMember.DeckReinforcementLayersList[0] != null ? mMember.DeckReinforcementLayersList[0].BottomY : 0;
          bottomLayerY = mMember.DeckReinforcementLayersList[1] != null ? mMember.DeckReinforcementLayersList[1].BottomY : 0;
        }
        else if (mMember.DeckReinforcementLayersList != null && mMember.DeckReinforcementLayersList.Count == 1)
        {
          topLayerY = mMember.DeckReinforcementLayersList[0] != null ? mMember.DeckReinforcementLayersList[0].BottomY : 0;
        }
      }

      // Slab thickness

      double      slabThickness =       (0);
      if (mForce.IsCompositeSection)
      {
        slabThickness = mMember.SlabThickness ?? 0;
      }

      // Haunch thickness

      double      haunch =       (0);
      if (mForce.IsCompositeSection)
      {
        // The haunch comes from SlabY, the same value negative case 2 reads again as slabY for the
        // slab centroid.
        haunch = mMember.SlabY ?? 0;
      }

      if (IsFlexureNegativeAccStresses)
      {
        // Case 1 puts the axis in the web: the web force per unit depth is mPw over the web length
        // D, and the parts above and below the axis each act at half their own length, giving
        // mPw/(2D)·(yBar² + (D − yBar)²). For mPw = 1000, D = 50 and yBar = 20 that is 10 × (400 +
        // 900) = 13000.
        if (1  == (      mPmControllingCase.Value))
        {
          double  webFactor = (mPw / (2 * mMember.GetLengthWebLeft()));
          double  webLever = (yBar * yBar + (mMember.GetLengthWebLeft() - yBar) * (mMember.GetLengthWebLeft() - yBar));
          double  webMoment = (webFactor * webLever);

          // Both rebar arms add yBar, the haunch and half the slab thickness, then subtract the
          // layer's depth below the slab top (slab thickness minus its position); the two layers
          // differ only by that position, and these arms are kept signed.
          double  topRebarArm = (yBar + haunch + slabThickness / 2 - (slabThickness - topLayerY));
          double  topRebarMoment = (mPrt * topRebarArm);

          double  bottomRebarArm = (yBar + haunch + slabThickness / 2 - (slabThickness - bottomLayerY));
          double  bottomRebarMoment = (mPrb * bottomRebarArm);

          // Flange arms go through Math.Abs, so only the distance from the axis matters, not which
          // side the flange lies on.
          double  topFlangeArm = (Math.Abs(yBar + mMember.GetLeftTopFlangeThick() / 2));
          double  topFlangeMoment = (mPc * topFlangeArm);

          double  bottomFlangeArm = (Math.Abs(yBar - (mMember.GetLengthWebLeft() + mMember.GetFlangeBottomThickness() / 2)));
          double  bottomFlangeMoment = (mPt * bottomFlangeArm);

          mp = (webMoment + topRebarMoment + bottomRebarMoment + topFlangeMoment + bottomFlangeMoment);
        }
        else if (2  == (      mPmControllingCase.Value))
        {
          // Case 2 splits the bottom-flange force mPt about yBar with the same half-length rule as
          // the web in case 1, using the bottom-flange thickness as the split length.
          double  flangeFactor = (mPt / (2 * mMember.GetFlangeBottomThickness()));

          double  flangeLever = (yBar * yBar + (mMember.GetFlangeBottomThickness() - yBar) * (mMember.GetFlangeBottomThickness() - yBar));
          double  flangeMoment = (flangeFactor * flangeLever);

          double  topRebarArm = (yBar - mMember.GetLeftTopFlangeThick() + haunch + slabThickness / 2 - (slabThickness - topLayerY));
          double  topRebarMoment = (mPrt * topRebarArm);

          double  bottomRebarArm = (yBar - mMember.GetLeftTopFlangeThick() + haunch + slabThickness / 2 - (slabThickness - bottomLayerY));
          double  bottomRebarMoment = (mPrb * bottomRebarArm);

          // With offset zero the centroids are tf/2, tf − SlabY and tf + web height/2, each
          // compared with yBar unshifted.
          double  offset = (0);
          double  topFlangeCentroid = (mMember.GetLeftTopFlangeThick() / 2 + offset);
          double  topFlangeArm = (Math.Abs(yBar - topFlangeCentroid));
          double  topFlangeMoment = (mPc * topFlangeArm);

          double  slabY = ((mMember.SlabY ?? 0));
          double  slabCentroid = (mMember.GetLeftTopFlangeThick() - slabY + offset);
          double  slabArm = (Math.Abs(yBar - slabCentroid));
          double  slabMoment = (mPs * slabArm);

          double  webCentroid = (mMember.GetLeftWebHeight() / 2 + mMember.GetLeftTopFlangeThick() + offset);
          double  webArm = (Math.Abs(yBar - webCentroid));
          double  webMoment = (mPw * webArm);

          mp = (flangeMoment + topRebarMoment + bottomRebarMoment + topFlangeMoment + slabMoment + webMoment);
        }

        // Table D6.1-2 is stamped even when the case is neither 1 nor 2 and mp stays 0.
        StampReference(      ELRFD06Reference.TABLE_D_6_1_2);
      }
      else
      {
        if (1  == (      mPmControllingCase.Value))
        {
          // Same web split as negative case 1, with the slab force mPs added at distance |yBar +
          // haunch|.
          double  webFactor = (mPw / (2 * mMember.GetLengthWebLeft()));
          double  webLever = (yBar * yBar + (mMember.GetLengthWebLeft() - yBar) * (mMember.GetLengthWebLeft() - yBar));
          double  webMoment = (webFactor * webLever);

          double  slabArm = (Math.Abs(yBar + haunch));
          double  slabMoment = (mPs * slabArm);

          double  topRebarArm = (yBar + haunch + slabThickness / 2 - (slabThickness - topLayerY));
          double  topRebarMoment = (mPrt * topRebarArm);

          double  bottomRebarArm = (yBar + haunch + slabThickness / 2 - (slabThickness - bottomLayerY));
          double  bottomRebarMoment = (mPrb * bottomRebarArm);

          double  topFlangeArm = (Math.Abs(yBar + mMember.GetLeftTopFlangeThick() / 2));
          double  topFlangeMoment = (mPc * topFlangeArm);

          // The bottom-flange arm here uses GetLeftWebHeight where negative case 1 uses
          // GetLengthWebLeft, so a change to one expression does not carry over to the other.
          double  bottomFlangeArm = (Math.Abs(yBar - (mMember.GetLeftWebHeight() + mMember.GetFlangeBottomThickness() / 2)));
          double  bottomFlangeMoment = (mPt * bottomFlangeArm);

          mp = (webMoment + slabMoment + topRebarMoment + bottomRebarMoment + topFlangeMoment + bottomFlangeMoment);
        }
        else if (2  == (      mPmControllingCase.Value))
        {
          // A single top flange has a zero left width, and then the right flange is the top flange.
          double  topFlangeThick = (mMember.GetLeftTopFlangeWidth() != 0 ? mMember.GetLeftTopFlangeThick() : mMember.GetRightTopFlangeThick());
          // Case 2 splits the compression-flange force mPc about yBar, the parts above and below
          // acting at half their lengths as the web does in case 1; a zero thickness in the chosen
          // flange makes this divisor zero.
          double  flangeFactor = (mPc / (2 * topFlangeThick));

          double  flangeLever = (yBar * yBar + (topFlangeThick - yBar) * (topFlangeThick - yBar));
          double  flangeMoment = (flangeFactor * flangeLever);

          // Every arm in this case is shifted by topFlangeThick, so elements are measured from the
          // top of the chosen flange; the slab arm subtracts haunch plus that thickness.
          double  slabArm = (Math.Abs(yBar - (haunch + topFlangeThick)));
          double  slabMoment = (mPs * slabArm);

          double  topRebarArm = (yBar - topFlangeThick + haunch + slabThickness / 2 - (slabThickness - topLayerY));
          double  topRebarMoment = (mPrt * topRebarArm);

          double  bottomRebarArm = (yBar - topFlangeThick + haunch + slabThickness / 2 - (slabThickness - bottomLayerY));
          double  bottomRebarMoment = (mPrb * bottomRebarArm);

          double  webArm = (Math.Abs(yBar - (mMember.GetLeftWebHeight() / 2 + topFlangeThick)));
          double  webMoment = (mPw * webArm);

          double  bottomFlangeArm = (Math.Abs(yBar - (topFlangeThick + mMember.GetLeftWebHeight() + mMember.GetFlangeBottomThickness() / 2)));
          double  bottomFlangeMoment = (mPt * bottomFlangeArm);

          mp = (flangeMoment + slabMoment + topRebarMoment + bottomRebarMoment + webMoment + bottomFlangeMoment);
        }
        else if (3  == (      mPmControllingCase.Value))
        {
          // Cases 3 to 7 put the axis in the slab with yBar measured from the slab top: the
          // compressed depth carries mPs·yBar/ts and acts at yBar/2, giving yBar²·mPs/(2ts). For
          // mPs = 2000, ts = 8 and yBar = 2 that is 4 × 2000 / 16 = 500.
          double  slabLever = (yBar * yBar * mPs);
          // GetPmControllingCase yields cases 3 to 7 only after rejecting a zero slab thickness,
          // so this divisor is nonzero when the case comes from there; a zero thickness would give
          // an infinite or NaN slab moment.
          double  slabDivisor = 2 * slabThickness;
          double  slabMoment = (slabLever / slabDivisor);

          // Each rebar arm is the distance between yBar and the layer's depth below the slab top,
          // slab thickness minus the layer position.
          double  topRebarArm = (Math.Abs(yBar - (slabThickness - topLayerY)));
          double  topRebarMoment = (mPrt * topRebarArm);

          double  bottomRebarArm = (Math.Abs(yBar - (slabThickness - bottomLayerY)));
          double  bottomRebarMoment = (mPrb * bottomRebarArm);

          // Steel arms start from slab mid-depth plus haunch: the top-flange centroid sits half
          // its thickness above that point, the web centroid half the web height below, and the
          // bottom flange below the full web.
          double  topFlangeArm = (Math.Abs(yBar - (slabThickness / 2 + haunch - mMember.GetLeftTopFlangeThick() / 2)));
          double  topFlangeMoment = (mPc * topFlangeArm);

          double  webArm = (Math.Abs(yBar - (slabThickness / 2 + haunch + mMember.GetLeftWebHeight() / 2)));
          double  webMoment = (mPw * webArm);

          double  bottomFlangeArm = (Math.Abs(yBar - (slabThickness / 2 + haunch + mMember.GetLeftWebHeight() + mMember.GetFlangeBottomThickness() / 2)));
          double  bottomFlangeMoment = (mPt * bottomFlangeArm);

          mp = (slabMoment + topRebarMoment + bottomRebarMoment + topFlangeMoment + webMoment + bottomFlangeMoment);
        }
        else if (4  == (      mPmControllingCase.Value))
        {
          double  slabLever = (yBar * yBar * mPs);
          double  slabDivisor = 2 * slabThickness;
          double  slabMoment = (slabLever / slabDivisor);

          double  topRebarArm = (Math.Abs(yBar - (slabThickness - topLayerY)));
          double  topRebarMoment = (mPrt * topRebarArm);

          // Case 4 leaves out the bottom rebar term, while cases 3, 5 and 7 keep both rebar terms
          // with identical expressions.
          double  bottomRebarMoment = (0);

          double  topFlangeArm = (Math.Abs(yBar - (slabThickness / 2 + haunch - mMember.GetLeftTopFlangeThick() / 2)));
          double  topFlangeMoment = (mPc * topFlangeArm);

          double  webArm = (Math.Abs(yBar - (slabThickness / 2 + haunch + mMember.GetLeftWebHeight() / 2)));
          double  webMoment = (mPw * webArm);

          double  bottomFlangeArm = (Math.Abs(yBar - (slabThickness / 2 + haunch + mMember.GetLeftWebHeight() + mMember.GetFlangeBottomThickness() / 2)));
          double  bottomFlangeMoment = (mPt * bottomFlangeArm);

          mp = (slabMoment + topRebarMoment + bottomRebarMoment + topFlangeMoment + webMoment + bottomFlangeMoment);
        }
        else if (5  == (      mPmControllingCase.Value))
        {
          double  slabLever = (yBar * yBar * mPs);
          double  slabDivisor = 2 * slabThickness;
          double  slabMoment = (slabLever / slabDivisor);

          double  topRebarArm = (Math.Abs(yBar - (slabThickness - topLayerY)));
          double  topRebarMoment = (mPrt * topRebarArm);

          double  bottomRebarArm = (Math.Abs(yBar - (slabThickness - bottomLayerY)));
          double  bottomRebarMoment = (mPrb * bottomRebarArm);

          double  topFlangeArm = (Math.Abs(yBar - (slabThickness / 2 + haunch - mMember.GetLeftTopFlangeThick() / 2)));
          double  topFlangeMoment = (mPc * topFlangeArm);

          double  webArm = (Math.Abs(yBar - (slabThickness / 2 + haunch + mMember.GetLeftWebHeight() / 2)));
          double  webMoment = (mPw * webArm);

          double  bottomFlangeArm = (Math.Abs(yBar - (slabThickness / 2 + haunch + mMember.GetLeftWebHeight() + mMember.GetFlangeBottomThickness() / 2)));
          double  bottomFlangeMoment = (mPt * bottomFlangeArm);

          mp = (slabMoment + topRebarMoment + bottomRebarMoment + topFlangeMoment + webMoment + bottomFlangeMoment);
        }
        else if (6  == (      mPmControllingCase.Value))
        {
          double  slabLever = (yBar * yBar * mPs);
          double  slabDivisor = 2 * slabThickness;
          double  slabMoment = (slabLever / slabDivisor);

          // Case 6 leaves out the top rebar term, the counterpart of the bottom term omitted in
          // case 4.
          double  topRebarMoment = 0;

          double  bottomRebarArm = (Math.Abs(yBar - (slabThickness - bottomLayerY)));
          double  bottomRebarMoment = (mPrb * bottomRebarArm);

          double  topFlangeArm = (Math.Abs(yBar - (slabThickness / 2 + haunch - mMember.GetLeftTopFlangeThick() / 2)));
          double  topFlangeMoment = (mPc * topFlangeArm);

          double  webArm = (Math.Abs(yBar - (slabThickness / 2 + haunch + mMember.GetLeftWebHeight() / 2)));
          double  webMoment = (mPw * webArm);

          double  bottomFlangeArm = (Math.Abs(yBar - (slabThickness / 2 + haunch + mMember.GetLeftWebHeight() + mMember.GetFlangeBottomThickness() / 2)));
          double  bottomFlangeMoment = (mPt * bottomFlangeArm);

          mp = (slabMoment + topRebarMoment + bottomRebarMoment + topFlangeMoment + webMoment + bottomFlangeMoment);
        }
        else if (7  == (      mPmControllingCase.Value))
        {
          double  slabLever = (yBar * yBar * mPs);
          double  slabDivisor = 2 * slabThickness;
          double  slabMoment = (slabLever / slabDivisor);

          double  topRebarArm = (Math.Abs(yBar - (slabThickness - topLayerY)));
          double  topRebarMoment = (mPrt * topRebarArm);

          double  bottomRebarArm = (Math.Abs(yBar - (slabThickness - bottomLayerY)));
          double  bottomRebarMoment = (mPrb * bottomRebarArm);

          double  topFlangeArm = (Math.Abs(yBar - (slabThickness / 2 + haunch - mMember.GetLeftTopFlangeThick() / 2)));
          double  topFlangeMoment = (mPc * topFlangeArm);

          double  webArm = (Math.Abs(yBar - (slabThickness / 2 + haunch + mMember.GetLeftWebHeight() / 2)));
          double  webMoment = (mPw * webArm);

          double  bottomFlangeArm = (Math.Abs(yBar - (slabThickness / 2 + haunch + mMember.GetLeftWebHeight() + mMember.GetFlangeBottomThickness() / 2)));
          double  bottomFlangeMoment = (mPt * bottomFlangeArm);

          mp = (slabMoment + topRebarMoment + bottomRebarMoment + topFlangeMoment + webMoment + bottomFlangeMoment);
        }

        // Table D6.1-1 is stamped for any case value, including one with no branch, which leaves
        // mp at 0.
        StampReference(      ELRFD06Reference.TABLE_D_6_1_1);
      }
      
      return mp;
    }

    /// <summary>
    /// Computes the plastic forces in the elements of the section, then the controlling case,
    /// the location of the plastic neutral axis and the plastic moment.
    /// </summary>
    void      ComputePlasticMoment() 
    {
      // ComputeForces must run first because GetPmControllingCase reads the force fields it sets;
      // the three intermediate results then follow in order, case before yBar before Mp.
      this.ComputeForces(      );

      mPmControllingCase = mResultCalculator.CalculateIntermediateResult(      new DResultFunction(GetPmControllingCase));
      mPmYBar = mResultCalculator.CalculateIntermediateResult(      new DResultFunction(GetPmYBar));
      mPmMp = mResultCalculator.CalculateIntermediateResult(      new DResultFunction(GetPmMp));
    }

    void ComputeForces()
    {
      // With no member the method returns at once and every force field keeps whatever value it
      // held before.
      if (mMember == null) return;

      // Reinforcement center distances and areas

      double bottomLayerY = 0;
      double topLayerY = 0;
      double bottomLayerArea = 0;
      double topLayerArea = 0;
      // Unlike GetPmMpTub, rebar positions and areas are read here whether or not the section is
      // composite.
      if (mMember.DeckReinforcementLayersList != null && mMember.DeckReinforcementLayersList.Count >= 2)
      {
        topLayerY = mMember.DeckReinforcementLayersList[0] != null ? mMember.DeckReinforcementLayersList[0].BottomY : 0;
        bottomLayerY = mMember.DeckReinforcementLayersList[1] != null ? mMember.DeckReinforcementLayersList[1].BottomY : 0;
        topLayerArea = mMember.DeckReinforcementLayersList[0] != null ? mMember.DeckReinforcementLayersList[0].AreaOfSteel : 0;
        bottomLayerArea = mMember.DeckReinforcementLayersList[1] != null ? mMember.DeckReinforcementLayersList[1].AreaOfSteel : 0;
      }
      else if (mMember.DeckReinforcementLayersList != null && mMember.DeckReinforcementLayersList.Count == 1)
      {
        topLayerY = mMember.DeckReinforcementLayersList[0] != null ? mMember.DeckReinforcementLayersList[0].BottomY : 0;
        topLayerArea = mMember.DeckReinforcementLayersList[0] != null ? mMember.DeckReinforcementLayersList[0].AreaOfSteel : 0;
      }

      // Slab thickness

      double slabThickness = (mMember.SlabThickness ?? 0);

      // Distances from top of slab to reinforcement layers

      double bottomY = bottomLayerY;

      // A layer with position 0 or below gets depth 0; otherwise depth is slab thickness minus
      // position, e.g. 8 − 2 = 6. These depths feed the slab fractions in cases 3 to 7.
      if (bottomY > 0)
      {
        mCrb = slabThickness - bottomY;
      }
      else
      {
        mCrb = 0;
      }

      double topY = topLayerY;

      // The top layer follows the same rule, giving mCrt.
      if (topY > 0)
      {
        mCrt = slabThickness - topY;
      }
      else
      {
        mCrt = 0;
      }

      // Plastic forces in top reinforcement and slab

      double topArea = topLayerArea;
      double topFy = mMember.GetFyLRTop();
      // Each rebar force is yield stress times layer area, so an absent or null layer contributes
      // zero force.
      mPrt = topFy * topArea;

      // The slab force 0.85·f'c·b·ts is used only for composite sections, so a noncomposite
      // section has no slab in the force balance.
      if (mForce.IsCompositeSection)
      {
        double fc = mMember.GetFcSlab();
        double slabWidth = (mMember.SlabWidth ?? 0);
        mPs = 0.85 * fc * slabWidth * slabThickness;
      }
      else
      {
        mPs = 0;
      }

      // Eq. D6.1-8
      double bottomArea = bottomLayerArea;
      double bottomFy = mMember.GetFyLRBottom();
      mPrb = bottomFy * bottomArea;
      // Eq. D6.1-9
      double topFlangeFy = mMember.GetFyFlangeTop();
      double topFlangeWidth = mMember.GetFlangeTopWidth();
      double topFlangeThickness = mMember.GetFlangeTopThickness();
      // Each steel plate force is yield stress times width times thickness, e.g. 50 × 16 × 1 = 800
      // for the top flange.
      mPc = topFlangeFy * topFlangeWidth * topFlangeThickness;
      // Eq. D6.1-10
      double webFy = mMember.GetFyWeb();
      double webDepth = mMember.GetWebDepth();
      double webThickness = mMember.GetWebThickness();
      mPw = webFy * webDepth * webThickness;
      // Eq. D6.1-11
      double bottomFlangeFy = mMember.GetFyFlangeBottom();
      double bottomFlangeWidth = mMember.GetFlangeBottomWidth();
      double bottomFlangeThickness = mMember.GetFlangeBottomThickness();
      mPt = bottomFlangeFy * bottomFlangeWidth * bottomFlangeThickness;

      // Eq. D6.1-12 and eq. D6.1-13
      mPcc = new List<double>(      );
      mSumPcc = 0;
      int coverIndex = 0;

      foreach (ISectionCover cover in mMember.GetCoversTop()) {
        double  coverForce = mMember.GetFyCoverTop(      coverIndex) * cover.Width * cover.Thickness;
        mPcc.Add(coverForce);
        mSumPcc += coverForce;

        coverIndex++;
      }

      // Eq. D6.1-14 and eq. D6.1-15
      mPtt = new List<double>();
      mSumPtt = 0;
      coverIndex = 0;

      // Bottom covers follow the same rule and feed mSumPtt, which joins the bottom-flange side of
      // every balance check.
      foreach (ISectionCover cover in mMember.GetCoversBottom()) {
        double coverForce = mMember.GetFyCoverBottom(coverIndex) * cover.Width * cover.Thickness;
        mPtt.Add(coverForce);
        mSumPtt += coverForce;

        coverIndex++;
      }
    }

    /// <summary>
    /// Finds where the plastic neutral axis falls by testing, in order, whether the forces on the
    /// lower side can match those above a trial location; the first case that holds wins. Returns
    /// null for no member or, in positive flexure past case 2, for a zero slab thickness.
    /// </summary>
    double?      GetPmControllingCase()
    {
      if (mMember == null) return null;

      double      controllingCase = (0);
      if (IsFlexureNegativeAccStresses)
      {
        // Negative case 1 weighs the top flange, its covers and the web against the bottom flange,
        // its covers and both rebar layers; if neither this nor case 2 holds the result stays 0.
        if (mPc + mSumPcc + mPw >= mPt + mSumPtt + mPrb + mPrt)
        {
          controllingCase = 1;
        }
        else if (mPt + mSumPtt + mPw + mPc + mSumPcc >= mPrb + mPrt)
        {
          controllingCase = 2;
        }
        StampReference(      ELRFD06Reference.TABLE_D_6_1_2);
      }
      else
      {
        // Case 1 holds when the bottom flange, its covers and the web at least match everything
        // above the web, placing the axis in the web.
        if (mPt + mSumPtt + mPw >= mPc + mSumPcc + mPs + mPrb + mPrt)
        {
          controllingCase = 1;
        }
        else if (mPt + mSumPtt + mPw + mPc + mSumPcc >= mPs + mPrt + mPrb)
        {
          controllingCase = 2;
        }
        else
        {
          double      slabThickness = (mMember.SlabThickness ?? 0);
          if (0      == (slabThickness))
          {
            return null;
          }
          // Cases 3 to 7 weigh only the part of the slab above a rebar layer, scaled by its depth
          // over the slab thickness; for mCrb = 6 and ts = 8, case 3 tests all steel against
          // 0.75·mPs plus both rebar forces.
          if (mPt + mSumPtt + mPw + mPc + mSumPcc >= mCrb / (slabThickness) * mPs + mPrb + mPrt)
          {
            controllingCase = 3;
          }
          else if (mPt + mSumPtt + mPw + mPc + mSumPcc + mPrb >= mCrb / (slabThickness) * mPs + mPrt)
          {
            // Cases 4 and 5 move the bottom rebar to the steel side, testing first against the
            // slab above the bottom layer and then against the slab above the top layer.
            controllingCase = 4;
          }
          else if (mPt + mSumPtt + mPw + mPc + mSumPcc + mPrb >= mCrt / (slabThickness) * mPs + mPrt)
          {
            controllingCase = 5;
          }
          else if (mPt + mSumPtt + mPw + mPc + mSumPcc + mPrb + mPrt >= mCrt / (slabThickness) * mPs)
          {
            // Case 6 moves the top rebar across as well; case 7 is left when even all steel and
            // rebar fall short of the slab above the top layer.
            controllingCase = 6;
          }
          else
          {
            controllingCase = 7;
          }
        }
        // The reference is stamped for cases 1 to 7 but not when the zero-thickness return above
        // fires.
        StampReference(      ELRFD06Reference.TABLE_D_6_1_1);
      }

      return controllingCase;
    }
    #endregion Section_D.6.1._PM_FIRST_YIELD

    #endregion Annex_D_(Informative)
  }
}
