/*
 * Computes the plastic moment and plastic neutral axis of a section made of web, top and bottom
 * flanges, stacked covers and, when composite, a slab with up to two reinforcement layers, and
 * computes the bottom yield moment. GetPmYBar places the neutral axis from the component force
 * fields (mPc, mPt, mPw, mPs, mPrt, mPrb and the cover sums) for the case in mPmControllingCase.
 * GetPmMp reads that location back through mPmYBar and sums each force times its lever arm about
 * it. Both methods first branch on IsFlexureNegativeAccStresses and stamp the table reference for
 * that sign. The yield-moment entry points run GetMyBottom, GetMyTop and GetMy through
 * mResultCalculator, and GetMyBottom adds moments from earlier stages using section moduli held in
 * a dictionary shared by every designer of the same closed generic type.
 */
using System;
using System.Linq;
using SteelDesignLibrary;
using SteelSectionsLibrary;
using LRFDSteelDesignLibrary;

namespace LRFD06
{
    /// <summary>
    /// Superclass for designer components.
    /// </summary>
    /// <typeparam name="M">The type of member being designed.</typeparam>
    public partial class CLRFD06Designer<M>: CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
    {
        #region Design General Methods
        #region Public Bending Moment

        /// <summary>
        /// Returns the moment as the sum of force times lever arm about the neutral axis stored in
        /// mPmYBar. The component forces and mPmControllingCase must already be set when it runs.
        /// Components that contain the neutral axis use the split form P/(2t)·(ybar² + (t −
        /// ybar)²). Every other component contributes P·|ybar − y|, where y is that component's
        /// centroid. A case number outside the ones handled for the current flexure sign leaves the
        /// result at 0.
        /// </summary>
        private double? GetPmMp()
        {
            // Without the controlling case, the neutral axis, the member or the force there is
            // nothing to measure from, so the method returns null rather than 0.
            if (null == mPmControllingCase || null == mPmYBar || null == mMember || null == mForce)
                return null;

            // Reinforcement offsets stay 0 for non-composite forces and for a missing layer, so
            // the rebar lever arms then reduce to the slab-only terms.
            double crt = 0.0d;
            double crb = 0.0d;

            if ( mForce.IsCompositeSection )
            {
                // Layer 0 feeds crb and layer 1 feeds crt. With a single layer only crb is set and
                // crt stays 0. A null entry in the list also gives 0.
                if ( null != mMember.DeckReinforcementLayersList && 2 <= mMember.DeckReinforcementLayersList.Count )
                {
                    crb = mMember.DeckReinforcementLayersList[0] != null ? mMember.DeckReinforcementLayersList[0].BottomY : 0;
                    crt = mMember.DeckReinforcementLayersList[1] != null ? mMember.DeckReinforcementLayersList[1].BottomY : 0;
                }
                else if ( null != mMember.DeckReinforcementLayersList && 1 == mMember.DeckReinforcementLayersList.Count )
                {
                    crb = mMember.DeckReinforcementLayersList[0] != null ? mMember.DeckReinforcementLayersList[0].BottomY : 0;
                }
            }
            // Stays 0 when no case branch below matches, and that 0 is what the method returns.
            double m_p = 0.0d;

            double ybar = mPmYBar.Value;
            double web_depth = mMember.GetWebDepth();
            double tftop = mMember.GetFlangeTopThickness();
            double tfbot = mMember.GetFlangeBottomThickness();
            double tctop = mMember.GetCoversTopTotalThickness();
            double tcbot = mMember.GetCoversBottomTotalThickness();
            // The slab thickness and slab offset are forced to 0 for non-composite forces even if
            // the member defines a slab, so the slab terms drop out.
            double tslab = ( mForce.IsCompositeSection && null != mMember.SlabThickness ) ? mMember.SlabThickness.Value : 0;
            double yslab = ( mForce.IsCompositeSection && null != mMember.SlabY ) ? mMember.SlabY.Value : 0;
            double yr1 = crb;
            double yr2 = crt;

            #region "Neg Flexure"
            // Negative flexure handles only cases 1 and 2. Positive flexure handles cases 1
            // through 7.
            if ( IsFlexureNegativeAccStresses )
            {
                #region "YBar is in the web"
                // Case 1: the neutral axis lies in the web, and distances are measured downward
                // from the top of the web.
                if ( 1.0d == mPmControllingCase.Value )
                {
                    // Unlike the other lever arms, t1 and t2 are not wrapped in Math.Abs, so they
                    // keep whatever sign the offsets produce.
                    double t1 = ybar + ( yslab - tslab / 2 ) + yr1;
                    double t2 = ybar + ( yslab - tslab / 2 ) + yr2;
                    
                    // centroid of top flange
                    double y3 = -1 * ( tftop / 2 );
                    // The top flange centroid sits half a flange above the web top, at −tftop/2.
                    // For tftop = 2 and ybar = 10 the arm is 11.
                    double y3b = Math.Abs(ybar - y3);
                    
                    // neutral axis to centroid of bottom flange
                    double y4 = web_depth + tfbot / 2;
                    double y4b = Math.Abs(ybar - y4);

                    // sum of forces on top covers
                    double sumpcc = 0;
                    // mPcc is indexed in the same order as GetCoversTop(), so it must hold at
                    // least one entry per top cover.
                    int i = 0;
                    double covertop = 0;
                    foreach ( ISectionCover cover in mMember.GetCoversTop() )
                    {
                        covertop += cover.Thickness;
                        // The position uses half of the running total of cover thickness. For
                        // tftop = 2 and covers 1 and 2 thick, the positions are −2.5 and then
                        // −3.5.
                        double tcovertop = -1 * ( tftop + covertop / 2 );
                        double tt1b = Math.Abs( ybar -tcovertop );
                        sumpcc += mPcc[i] * tt1b;
                        i++;
                    }

                    // sum of forces on bottom covers
                    double sumprr = 0;
                    i = 0;
                    double coverb = 0;
                    foreach ( ISectionCover cover in mMember.GetCoversBottom() )
                    {
                        coverb += cover.Thickness;
                        double tcoverb = web_depth + tfbot + coverb / 2;
                        double tt2b = Math.Abs( ybar - tcoverb );
                        // mPtt is indexed in the order of GetCoversBottom() and needs at least one
                        // entry per bottom cover.
                        sumprr += mPtt[i] * tt2b;
                        i++;
                    }

                    // The web is split at the neutral axis. For mPw = 400, web_depth = 40 and ybar
                    // = 10, this gives 400/80 · (100 + 900) = 5000.
                    m_p = mPw / ( 2 * web_depth ) * ( Math.Pow(ybar,2) + Math.Pow(( web_depth - ybar ),2) );
                    // Adds the lever-arm terms of the reinforcement, the flanges and both cover
                    // stacks to the web's own contribution.
                    m_p += mPrt * t1 + mPrb * t2 + mPc * y3b + sumpcc + mPt * y4b + sumprr;
                }
                #endregion

                #region "YBar is in the bottom flange"
                else if ( 2.0d == mPmControllingCase.Value )
                {
                    // location of neutral axis relative to the centroid of the covers
                    double t1 = ybar + ( yslab - tslab / 2 - tftop ) + yr1;
                    // Case 2: the neutral axis lies in the bottom flange, so the rebar offsets
                    // also subtract the top flange thickness.
                    double t2 = ybar + ( yslab - tslab / 2 - tftop ) + yr2;

                    // base of top cover
                    double y3 = tftop / 2 + tctop;
                    double y3b = Math.Abs( ybar - y3 );

                    // location of neutral axis of composite section
                    double y4 = -1 * yslab +  tftop + tctop;
                    double y4b = Math.Abs( ybar - y4);

                    // center of web
                    double y5 = web_depth / 2 + tctop + tftop;
                    double y5b = Math.Abs( ybar - y5 );

                    // sum of forces on top covers
                    double sumpcc = 0;
                    int i = 0;
                    double covert = 0;
                    foreach ( ISectionCover cover in mMember.GetCoversTop() )
                    {
                        covert += cover.Thickness;
                        double tt2b = covert / 2;
                        double tt2c = Math.Abs( ybar - tt2b );
                        sumpcc += mPcc[i] * tt2c;
                        i++;
                    }
                    
                    // The bottom flange is split at the neutral axis in the same way the web is
                    // split in case 1.
                    m_p = mPt / ( 2 * tfbot ) * ( Math.Pow(ybar,2) + Math.Pow(tfbot - ybar,2));
                    // The bottom covers are lumped as one block of thickness tcbot. The check
                    // skips them when there are none, which also avoids dividing by zero.
                    if ( 0 != tcbot )
                        m_p += mSumPtt / (2 * tcbot) * (Math.Pow(ybar,2) + Math.Pow(tcbot - ybar,2));
                    // This sum uses mPs with the slab lever arm y4b and mPw with the web arm y5b.
                    // The top covers use sumpcc.
                    m_p += mPrt * t1 +  mPrb * t2 + mPc * y3b + sumpcc + mPs * y4b + mPw * y5b;
                }
                // Stamped for negative flexure whichever case ran, including when no case matched.
                StampReference(ELRFD06Reference.TABLE_D_6_1_2);
                #endregion
            }
            #endregion
            #region Pos Flexure
            else
            {
                #region "YBar is in the web"
                // Case 1 for positive flexure: neutral axis in the web. Unlike negative case 1,
                // this adds the slab term mPs·|ybar + yslab|.
                if ( 1.0d == mPmControllingCase.Value )
                {
                    // centroid of the slab
                    double y1b = -1 * yslab;
                    double y1c = Math.Abs( ybar - y1b );
                    
                    // location of top of the composite slab
                    double y2b = ybar + ( yslab - tslab / 2 ) + yr1;

                     // location of the bottom of the composite slab
                    double y3b = ybar + ( yslab - tslab / 2 ) + yr2;

                    // centroid of top flange
                    double y4b = -1 * ( tftop / 2 );
                    double y4c = Math.Abs( ybar - y4b );

                     // centroid of the bottom flange
                    double y7b = web_depth + tfbot / 2;
                    double y7c = Math.Abs( ybar - y7b );

                    // sum of forces on top covers
                    double sumpcc = 0;
                    int i = 0;
                    double covert = 0;
                    foreach ( ISectionCover cover in mMember.GetCoversTop() )
                    {
                        covert += cover.Thickness;
                        double yt2b = -1 * ( tftop + covert / 2 );
                        double ytc = Math.Abs( ybar- yt2b );
                        sumpcc += mPcc[i] *  ytc;
                        i++;
                    }

                    // sum of forces on bottom covers
                    double sumptt = 0;
                    i = 0;
                    double coverb = 0;
                    foreach ( ISectionCover cover in mMember.GetCoversBottom() )
                    {
                        coverb += cover.Thickness;
                        double yb2b = web_depth + tfbot + coverb / 2;
                        double tyc = Math.Abs( ybar- yb2b );
                        sumptt += mPtt[i] *  tyc;
                        i++;
                    }

                    m_p = mPw / (2 * web_depth) * ( Math.Pow(ybar,2) + Math.Pow(web_depth - ybar,2) );
                    // The slab contributes through y1c. The rebar arms y2b and y3b are signed
                    // offsets, as in negative case 1.
                    m_p += mPs * y1c + mPrt * y2b + mPrb * y3b + mPc * y4c + sumpcc + mPt * y7c + sumptt;
                }
                #endregion

                #region "YBar is in the top flange"
                else if ( 2.0d == mPmControllingCase.Value )
                {
                    // centroid of the slab
                    double y1b = -1 * yslab + tftop + tctop;
                    // Case 2: the neutral axis lies in the top flange, and positions are shifted
                    // by tftop + tctop to include the top covers.
                    double y1c = Math.Abs( ybar - y1b );

                    // location of top of the composite slab
                    double y2b = ybar + ( yslab - tslab / 2 - tftop ) +  yr1;

                    // location of the bottom of the composite slab
                    double y3b = ybar + ( yslab - tslab / 2 - tftop ) + yr2;

                    // e) centroid of the Web
                    double y5b = web_depth / 2 + tctop + tftop;
                    double y5c = Math.Abs( ybar - y5b );

                    // h) centroid of bottom flange + top cover
                    double y8b = tftop + tctop + web_depth + tfbot / 2;
                    double y8c = Math.Abs( ybar - y8b );

                    // j) sum of forces on bottom covers
                    double sumptt = 0;
                    int i = 0;
                    double coverb = 0;
                    foreach ( ISectionCover cover in mMember.GetCoversBottom() )
                    {
                        coverb += cover.Thickness;
                        double yb2b = tftop + tctop + web_depth + tfbot + coverb / 2;
                        double tyc = Math.Abs( ybar- yb2b );
                        sumptt += mPtt[i] *  tyc;
                        i++;
                    }

                    // The top flange is split at the neutral axis. For mPc = 600, tftop = 2 and
                    // ybar = 0.5, this gives 150 · (0.25 + 2.25) = 375.
                    m_p = mPc / ( 2 * tftop ) * ( Math.Pow( ybar,2 ) + Math.Pow( tftop - ybar,2 ) );
                    // The top covers are lumped as one block of thickness tctop. The check skips
                    // them when there are none, avoiding a zero divisor.
                    if ( 0 != tctop )
                        m_p += mSumPcc / ( 2 * tctop ) * ( Math.Pow( ybar,2 ) + Math.Pow( tctop - ybar,2 ) );
                    // No per-cover sum for the top covers here, because they are already counted
                    // in the lumped term above.
                    m_p += mPs * y1c + mPrt * y2b +  mPrb * y3b + mPw * y5c + mPt * y8c + sumptt;
                }
                #endregion

                #region "YBar is in the slab between top of slab and bottom of top rebar"
                else if ( 3.0d == mPmControllingCase.Value )
                {
                    // neutral axis to centroid of top reinforcment
                    double y1 = Math.Abs( ybar - mCrt );

                    // neutral axis to centroid of bottom reinforcment
                    double y2 = Math.Abs( ybar - mCrb );

                    // base of top flange
                    double y3 = tslab / 2 + yslab - tftop / 2;
                    // Cases 3 to 7 measure from the top of the slab, so steel positions are offset
                    // by tslab/2 + yslab. The rebar arms use the fields mCrt and mCrb, not the
                    // local crt and crb.
                    double y3b = Math.Abs( ybar - y3 );

                    // web
                    double y4 = tslab / 2 + yslab + web_depth / 2;
                    double y4b = Math.Abs( ybar - y4 );
                    
                    // base of bottom flange
                    double y5 = tslab / 2 + yslab + web_depth + tfbot / 2;
                    double y5c = Math.Abs( ybar - y5 );

                    // sum of forces on top covers
                    double sumpcc = 0;
                    int i = 0;
                    double covert = 0;
                    foreach ( ISectionCover cover in mMember.GetCoversTop() )
                    {
                        covert += cover.Thickness;
                        // Top covers sit above the top flange, so they are placed by subtracting
                        // tftop and half the running cover thickness from the slab offset.
                        double tt2b =  tslab / 2  + yslab - tftop  - covert / 2;
                        double tt2c = Math.Abs( ybar- tt2b );
                        sumpcc += mPcc[i] * tt2c;
                        i++;
                    }

                    // sum of forces on bottom covers
                    double sumptt = 0;
                    i = 0;
                    double coverb = 0;
                    foreach ( ISectionCover cover in mMember.GetCoversBottom() )
                    {
                        coverb += cover.Thickness;
                        double tt2b = tslab / 2 + yslab + web_depth + tfbot + coverb / 2;
                        double tt2c = Math.Abs( ybar - tt2b );
                        sumptt += mPtt[i] * tt2c;
                        i++;
                    }

                    // Only the slab above the neutral axis is counted: ybar²·mPs/(2·tslab). For
                    // ybar = 2, mPs = 1000 and tslab = 8, this gives 4 · 1000/16 = 250.
                    m_p = Math.Pow( ybar,2 ) * mPs / ( 2 * tslab );
                    m_p += mPrt * y1 + mPrb * y2 + mPc * y3b + sumpcc + mPw * y4b + mPt * y5c + sumptt;
                }
                #endregion
                #region "YBar is in the top reinforcement"
                else if ( 4.0d == mPmControllingCase.Value )
                {
                    // neutral axis to centroid of top rebars
                    double y1 = Math.Abs( ybar - mCrt );

                    // base of the top flange (tftop/2 up from the neutral axis)
                    double y2 = tslab / 2 + yslab - tftop / 2;
                    double y2b = Math.Abs( ybar - y2 );

                    // web (web_depth/2 down from the neutral axis)
                    double y3 = tslab/2 + yslab + web_depth / 2;
                    double y3b = Math.Abs( ybar - y3 );

                    // base of bottom flange
                    double y4 = tslab / 2 + yslab + web_depth + tfbot / 2;
                    double y4b = Math.Abs( ybar - y4 );

                    // sum of forces on top covers
                    double sumpcc = 0;
                    int i = 0;
                    double covert = 0;
                    foreach ( ISectionCover cover in mMember.GetCoversTop() )
                    {
                        covert+= cover.Thickness;
                        double ct2b =  tslab / 2  + yslab - tftop  - covert / 2;
                        double ct2c = Math.Abs( ybar - ct2b );
                        sumpcc += mPcc[i] * ct2c;
                        i++;
                    }

                    // sum of forces on bottom covers
                    double sumptt = 0;
                    i = 0;
                    double coverb = 0;
                    foreach ( ISectionCover cover in mMember.GetCoversBottom() )
                    {
                        coverb += cover.Thickness;
                        double ct2b = tslab / 2 + yslab + web_depth + tfbot + coverb / 2;
                        double t2c = Math.Abs( ybar - ct2b );
                        sumptt += mPtt[i] * t2c;
                        i++;
                    }
                    
                    m_p = Math.Pow( ybar,2 ) * mPs / ( 2 * tslab );
                    // Case 4 has no mPrb term. The top rebar keeps its lever arm through y1.
                    m_p += mPrt * y1 +  mPc * y2b + sumpcc + mPw * y3b + mPt * y4b + sumptt;
                }
                #endregion
                #region "YBar is in the slab between the rebars"
                else if ( 5.0d == mPmControllingCase.Value )
                {
                    // neutral axis to centroid of top rebars
                    double y1 = Math.Abs( ybar - mCrt );

                    // neutral axis to centroid of bottom reinforcment
                    double y2 = Math.Abs( ybar - mCrb );

                    // base of top flange (tftop/2 up from the neutral axis)
                    double y3 = tslab / 2 + yslab - tftop / 2;
                    double y3b = Math.Abs( ybar - y3 );

                    //web (web_depth/2 down from the neutral axis)
                    double y4 = tslab / 2 + yslab + web_depth / 2;
                    double y4b = Math.Abs( ybar - y4 );
                    
                    // base of bottom flange
                    double y5 = tslab / 2 + yslab + web_depth + tfbot / 2;
                    double y5c = Math.Abs( ybar - y5 );

                    // sum of forces on top covers
                    double sumpcc = 0;
                    int i = 0;
                    double covert = 0;
                    foreach ( ISectionCover cover in mMember.GetCoversTop() )
                    {
                        covert += cover.Thickness;
                        double tt2b =  tslab / 2 + yslab - tftop  - covert / 2;
                        double tt2c = Math.Abs( ybar- tt2b );
                        sumpcc += mPcc[i] * tt2c;
                        i++;
                    }

                    // sum of forces on bottom covers
                    double sumptt = 0;
                    i = 0;
                    double coverb = 0;
                    foreach ( ISectionCover cover in mMember.GetCoversBottom() )
                    {
                        coverb+= cover.Thickness;
                        double tt2b = tslab / 2 + yslab + web_depth + tfbot + coverb / 2;
                        double tt2c = Math.Abs( ybar - tt2b );
                        sumptt += mPtt[i] * tt2c;
                        i++;
                    }
                    
                    // Case 5 combines the same slab term with lever arms for both rebar layers,
                    // like case 3.
                    m_p = Math.Pow( ybar, 2 ) * mPs / ( 2 * tslab );
                    m_p += mPrt * y1 + mPrb * y2 + mPc * y3b + sumpcc + mPw * y4b + mPt * y5c + sumptt;
                }
                #endregion
                #region "YBar is on the centroid of the bottom reinforment"
                else if ( 6.0d == mPmControllingCase.Value )
                {
                    // neutral axis to centroid of bottom rebars
                    double y1 = Math.Abs( ybar - mCrb );

                    // base of the top flange (tftop/2 up from the neutral axis)
                    double y2 = tslab / 2 + yslab - tftop / 2;
                    double y2b = Math.Abs( ybar - y2 );

                    // web (web_depth/2 down from the neutral axis)
                    double y3 = tslab / 2 + yslab + web_depth / 2;
                    double y3b = Math.Abs( ybar - y3 );

                    // base of bottom flange
                    double y4 = tslab / 2 + yslab + web_depth + tfbot / 2;
                    double y4b = Math.Abs( ybar - y4 );

                    // sum of forces on top covers
                    double sumpcc = 0;
                    int i = 0;
                    double covert = 0;
                    foreach ( ISectionCover cover in mMember.GetCoversTop() )
                    {
                        covert += cover.Thickness;
                        double ct2b =  tslab / 2  + yslab - tftop  - covert / 2;
                        double ct2c = Math.Abs( ybar- ct2b );
                        sumpcc += mPcc[i] * ct2c;
                        i++;
                    }

                    // sum of forces on bottom covers
                    double sumptt = 0;
                    i = 0;
                    double coverb = 0;
                    foreach ( ISectionCover cover in mMember.GetCoversBottom() )
                    {
                        coverb += cover.Thickness;
                        double ct2b = tslab / 2 + yslab + web_depth + tfbot + coverb / 2;
                        double t2c = Math.Abs( ybar- ct2b );
                        sumptt += mPtt[i] * t2c;
                        i++;
                    }

                    m_p = Math.Pow( ybar,2 ) * mPs / ( 2 * tslab );
                    // Case 6 has no mPrt term, and only the bottom rebar arm y1 appears.
                    m_p += mPrb * y1 + mPc * y2b + sumpcc + mPw * y3b + mPt * y4b + sumptt;
                }
                #endregion
                #region "YBar is on the centroid of the bottom and top reinforcment"
                else if ( 7.0d == mPmControllingCase.Value )
                {
                    // neutral axis to centroid of top rebars
                    double y1 = Math.Abs( ybar - mCrt );

                    // neutral axis to centroid of bottom rebarts
                    double y2 = Math.Abs( ybar - mCrb );

                    //  base of top flange (tftop/2 up from the neutral axis)
                    double y3 = tslab / 2 + yslab - tftop / 2;
                    double y3b = Math.Abs( ybar - y3 );

                    // web (web_depth/2 down from the neutral axis)
                    double y4 = tslab / 2 + yslab + web_depth / 2;
                    double y4b = Math.Abs( ybar - y4 );

                    // base of bottom flange
                    double y5 = tslab / 2 + yslab + web_depth + tfbot / 2;
                    double y5c = Math.Abs( ybar - y5 );

                    // sum of forces on top covers
                    double sumpcc = 0;
                    int i = 0;
                    double covert = 0;
                    foreach ( ISectionCover cover in mMember.GetCoversTop() )
                    {
                        covert += cover.Thickness;
                        double tt2b =  tslab / 2  + yslab - tftop  - covert / 2;
                        double tt2c = Math.Abs( ybar - tt2b );
                        sumpcc += mPcc[i] * tt2c;
                        i++;
                    }

                    // sum of forces on bottom covers
                    double sumptt = 0;
                    i = 0;
                    double coverb = 0;
                    foreach ( ISectionCover cover in mMember.GetCoversBottom() )
                    {
                        coverb += cover.Thickness;
                        double tt2b = tslab / 2 + yslab + web_depth + tfbot + coverb / 2;
                        double tt2c = Math.Abs( ybar- tt2b );
                        sumptt += mPtt[i] * tt2c;
                        i++;
                    }

                    // Case 7 counts both rebar layers and the partial slab, using the same arm set
                    // as cases 3 and 5.
                    m_p = Math.Pow( ybar,2 ) * mPs / ( 2 * tslab );
                    m_p += mPrt * y1 + mPrb * y2 + mPc * y3b + sumpcc + mPw * y4b + mPt * y5c + sumptt;
                }
                #endregion
                // Stamped for positive flexure regardless of which case ran.
                StampReference(ELRFD06Reference.TABLE_D_6_1_1);
            }
            #endregion //Pos Flexure

            return m_p;
        }

        #endregion Public Bending Moment

        #region Private Gets

        /// <summary>
        /// Solves the neutral axis from force balance for the case in mPmControllingCase. In the
        /// web and flange cases, half the part depth is scaled by 1 plus the force imbalance
        /// divided by that part's force. In slab cases 3, 5 and 7, tslab is scaled by the balance
        /// over mPs. Cases 4 and 6 return a stored rebar position directly. GetPmMp reads the
        /// stored result, so this must be stored first.
        /// </summary>
        private double? GetPmYBar()
        {
            // Only the case and the member are required here. The force fields are read as they
            // stand.
            if ( null == mPmControllingCase || null == mMember )
                return null;

            // Returned unchanged when the case number matches no branch for the current flexure
            // sign.
            double y = 0;
                                                                
            #region Neg Flexure
            if ( IsFlexureNegativeAccStresses )
            {
                #region "YBar is in the web"
                if ( 1.0d == mPmControllingCase.Value )
                {
                    double hw = mMember.GetWebDepth();
                    // For web_depth = 40, mPc = 300, mPt = 200, mPw = 400 and every other force 0:
                    // 20 · (1 + 100/400) = 25, measured down from the web top.
                    y = hw / 2 * ( 1 + ( mPc + mSumPcc - mPt - mSumPtt - mPrt - mPrb ) / mPw );
                }
                #endregion

                #region "YBar is in the bottom flange"
                else if ( 2.0d == mPmControllingCase.Value )
                {
                    double tfb = mMember.GetFlangeBottomThickness();
                    double tctb = mMember.GetCoversBottomTotalThickness();
                    double y1 = tfb + tctb;
                    // The neutral axis lies within the bottom flange plus bottom covers. Their
                    // combined force mPt + mSumPtt balances the rest of the section.
                    y = y1 / 2 * ( 1 + ( mPw + mPc + mSumPcc - mPrt - mPrb ) / ( mPt + mSumPtt ) );
                }
                #endregion
                // Stamps the same negative-flexure table that GetPmMp uses.
                StampReference(ELRFD06Reference.TABLE_D_6_1_2);
            }
            #endregion // Neg Flexure
            #region Pos Flexure
            else
            {
                #region "YBar is in the web"
                if ( 1.0d == mPmControllingCase.Value )
                {
                    double hw = mMember.GetWebDepth();
                    // This is the same balance as negative case 1 with the signs reversed. The
                    // slab and rebar forces join the top-side forces.
                    y = hw / 2 * ( 1 + ( mPt + mSumPtt - mSumPcc - mPc - mPs - mPrt - mPrb ) / mPw );
                }
                #endregion

                #region "YBar is in the top flange"
                else if ( 2.0d == mPmControllingCase.Value )
                {
                    double tft = mMember.GetFlangeTopThickness();
                    double tct = mMember.GetCoversTopTotalThickness();
                    double y1 = tft + tct;
                    // Depth y1 spans the top flange and top covers together, and their combined
                    // force is the divisor.
                    y = y1 / 2 * ( 1 + ( mPw + mPt + mSumPtt - mPs - mPrb - mPrt ) / ( mPc + mSumPcc ));
                }
                #endregion

                #region "YBar is in the slab between top of slab and bottom of top rebar"
                else if ( 3.0d == mPmControllingCase.Value )
                {
                    double tslab = mMember.SlabThickness != null ? mMember.SlabThickness.Value : 0;
                    // A missing slab thickness gives tslab = 0 and therefore y = 0.
                    y = tslab * ( mPc + mPw + mSumPcc + mPt + mSumPtt - mPrt - mPrb )/ mPs;
                }
                #endregion

                #region "YBar is in the top reinforcement"
                else if ( 4.0d == mPmControllingCase.Value )
                {
                    // Case 4 takes the stored position mCrb directly, with no force balance.
                    y = mCrb;
                }
                #endregion
                
                #region "YBar is in the slab between the rebars"
                else if ( 5.0d == mPmControllingCase.Value )
                {
                    double tslab = mMember.SlabThickness != null ? mMember.SlabThickness.Value : 0;
                    // The top rebar force mPrt is the only force subtracted here, while mPrb is
                    // added.
                    y = tslab * ( mPrb + mPc + mSumPcc + mPw + mPt + mSumPtt - mPrt ) / mPs;
                }
                #endregion
                
                #region "YBar is on the bottom reinforment"
                else if ( 6.0d == mPmControllingCase.Value )
                {
                    // Case 6 takes the stored position mCrt directly.
                    y = mCrt;
                }
                #endregion
                
                #region "YBar is on the bottom rebar"
                else if( 7.0d ==  mPmControllingCase.Value )
                {
                    double tslab = mMember.SlabThickness != null ? mMember.SlabThickness.Value : 0;
                    // All steel and rebar forces are added, with none subtracted, before scaling
                    // by tslab/mPs.
                    y = tslab * ( mPrb + mPc + mSumPcc + mPw + mPt + mSumPtt + mPrt  ) / mPs;
                }
                #endregion
                StampReference(ELRFD06Reference.TABLE_D_6_1_1);
            }
            #endregion // Pos Flexure

            return y;
        }

        #endregion Private Gets

        /// <summary>
        /// Runs in the same order and with the same delegates as ComputeYieldMoment. Both flange
        /// yield moments are assigned before GetMy is evaluated.
        /// </summary>
        private void ComputeYieldMomentTub()
        {
            mMyBottom = mResultCalculator.CalculateIntermediateResult(GetMyBottom);
            mMyTop = mResultCalculator.CalculateIntermediateResult(GetMyTop);
            mMy = mResultCalculator.CalculateIntermediateResult(GetMy);
        }
        /// <summary>
        /// Each value goes through mResultCalculator.CalculateIntermediateResult, and mMy comes
        /// last, after mMyBottom and mMyTop.
        /// </summary>
        private void ComputeYieldMoment()
        {
            mMyBottom = mResultCalculator.CalculateIntermediateResult(GetMyBottom);
            mMyTop = mResultCalculator.CalculateIntermediateResult(GetMyTop);
            mMy = mResultCalculator.CalculateIntermediateResult(GetMy);
        }

        /// <summary>
        /// Returns the bottom-flange yield moment in one of three ways. Non-composite forces use
        /// section modulus times flange yield stress. Positive composite forces use the staged sum
        /// over the N and 3N moduli. Negative composite forces do the same with the LR variants. In
        /// both composite paths, moments from earlier stages are added unless the force name
        /// contains FINAL.
        /// </summary>
        private double? GetMyBottom()
        {
            if (null == mForce || null == mMember)
                return null;

            double myBottom = 0.0;

            // For a non-composite force, only the steel modulus mSSteelBottom is needed.
            if (!mForce.IsCompositeSection)
            {
                if (null == mSSteelBottom)
                    return null;

                // Yield moment = S·Fy. For S = 1000 and Fy = 50 this is 50000.
                myBottom = mSSteelBottom.Value * mMember.GetFyFlangeBottom();

                StampReference(ELRFD06Reference.ART_D_6_2_1);
            }
            else if (!IsFlexureNegativeAccStresses)
            {
                // A zero short-term modulus would make the added moment vanish, so it is treated
                // like a missing value and returns null.
                if (null == mSSteelBottom || null == mSSteelBottom3N || null == mSSteelBottomN || 0.0 == mSSteelBottomN.Value || null == mForce)
                    return null;

                double myTemp = mMember.GetFyFlangeBottom();
                // Mz must hold at least three entries. A null entry counts as 0 moment.
                double mF0 = mForce.Mz[0] != null ? mForce.Mz[0].Value : 0.0;
                double mF1 = mForce.Mz[1] != null ? mForce.Mz[1].Value : 0.0;
                double mF2 = mForce.Mz[2] != null ? mForce.Mz[2].Value : 0.0;

                // Mz[0] is stressed on the steel modulus, and Mz[1] and Mz[2] on the 3N modulus.
                // The remaining flange stress is scaled by the N modulus. For Fy = 50, S = 1000,
                // S3N = 1500, SN = 2000 and moments 20000, 3000, 3000: 2000 · (50 − 20 − 2 − 2) =
                // 52000.
                double mri = mSSteelBottomN.Value * (myTemp - mF0 / mSSteelBottom.Value - mF1 / mSSteelBottom3N.Value - mF2 / mSSteelBottom3N.Value);

                // Continuing the example, the result is 26000 + 52000 = 78000.
                myBottom = mF0 + mF1 + mF2 + mri;

                // Previous stages are added only when the current force's name, upper-cased, does
                // not contain FINAL.
                if (null != mForce && null != mForce.PreviousStagesDataList && mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
                {
                    for (int idx = 0; idx < mForce.PreviousStagesDataList.Count; idx++) // Add forces from previous stages
                    {
                            // Null stages, and stages without a force, are skipped and add
                            // nothing.
                            if(null !=  mForce.PreviousStagesDataList[idx] && null != mForce.PreviousStagesDataList[idx].mForce)
                            {
                                var mF0Stage = mForce.PreviousStagesDataList[idx].mForce.Mz[0] != null ? mForce.PreviousStagesDataList[idx].mForce.Mz[0].Value : 0.0;
                                var mF1Stage = mForce.PreviousStagesDataList[idx].mForce.Mz[1] != null ? mForce.PreviousStagesDataList[idx].mForce.Mz[1].Value : 0.0;
                                var mF2Stage = mForce.PreviousStagesDataList[idx].mForce.Mz[2] != null ? mForce.PreviousStagesDataList[idx].mForce.Mz[2].Value : 0.0;
                                string previousStageName = mForce.PreviousStagesDataList[idx].mForce.StageName;
                                bool isCompositeSection = mForce.PreviousStagesDataList[idx].mForce.IsCompositeSection;
                                var compsSectionSteelBottom = 0.0;
                                var compsSectionSteelBottomN = 0.0;
                                var compsSectionSteelBottom3N = 0.0;
                                // The dictionary is static, so it is shared by every designer of
                                // this closed generic type. A stage name with no entry leaves all
                                // three moduli at 0.
                                if (CLRFD06Designer<M>.m_gDictSectionPropertiesStage.ContainsKey(previousStageName))
                                {
                                    compsSectionSteelBottom = CLRFD06Designer<M>.m_gDictSectionPropertiesStage[previousStageName].mSteelBottom;
                                    compsSectionSteelBottomN = CLRFD06Designer<M>.m_gDictSectionPropertiesStage[previousStageName].mSteelBottomCompositeN;
                                    compsSectionSteelBottom3N = CLRFD06Designer<M>.m_gDictSectionPropertiesStage[previousStageName].mSteelBottomComposite3N;
                                }

                                var mri2 = 0.0;
                                if (isCompositeSection)
                                {
                                    // A composite stage with a zero steel or 3N modulus adds
                                    // nothing, because its terms would divide by zero.
                                    if (compsSectionSteelBottom != 0 && compsSectionSteelBottom3N != 0)
                                    {
                                        // This uses the current member's Fy but the earlier
                                        // stage's moduli and moments, in the same form as the
                                        // current-stage term.
                                        var myTemp2 = compsSectionSteelBottomN * (myTemp - mF0Stage / compsSectionSteelBottom - mF1Stage / compsSectionSteelBottom3N - mF2Stage / compsSectionSteelBottom3N);
                                        mri2 = mF0Stage + mF1Stage + mF2Stage + myTemp2;
                                    }
                                }
                                else
                                {
                                    // A non-composite stage adds S·Fy with its stored steel
                                    // modulus. This is 0 when the stage has no dictionary entry.
                                    mri2 = compsSectionSteelBottom * mMember.GetFyFlangeBottom();
                                }
                                // Each stage's contribution accumulates on top of the
                                // current-stage yield moment.
                                myBottom += mri2;
                            }
                    }
                }
           
                // Both composite paths stamp the same equation reference.
                StampReference(ELRFD06Reference.EQ_D_6_2_2_2);
            }
            else // IsFlextureNegativeAccStresses
            {
                // Negative flexure uses the LR modulus variants in place of the N and 3N ones. A
                // zero LR N modulus returns null.
                if (null == mSSteelBottom || null == mSSteelBottomLR3N || null == mSSteelBottomLRN || 0.0 == mSSteelBottomLRN.Value || null == mForce)
                    return null;

                double myTemp = mMember.GetFyFlangeBottom();
                double mF0 = mForce.Mz[0] != null ? mForce.Mz[0].Value : 0.0;
                double mF1 = mForce.Mz[1] != null ? mForce.Mz[1].Value : 0.0;
                double mF2 = mForce.Mz[2] != null ? mForce.Mz[2].Value : 0.0;

                // Same form as the positive case, with Mz[1] and Mz[2] divided by the LR 3N
                // modulus and the remainder scaled by the LR N modulus.
                double mri = mSSteelBottomLRN.Value * (myTemp - mF0 / mSSteelBottom.Value - mF1 / mSSteelBottomLR3N.Value - mF2 / mSSteelBottomLR3N.Value);

                myBottom = mF0 + mF1 + mF2 + mri;
                // The stage accumulation repeats the positive-flexure loop, with the same FINAL
                // name check.
                if (null != mForce && null != mForce.PreviousStagesDataList && mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
                {
                    for (int idx = 0; idx < mForce.PreviousStagesDataList.Count; idx++) // Add forces from previous stages
                    {
                            if(null !=  mForce.PreviousStagesDataList[idx] && null != mForce.PreviousStagesDataList[idx].mForce)
                            {
                                var mF0Stage = mForce.PreviousStagesDataList[idx].mForce.Mz[0] != null ? mForce.PreviousStagesDataList[idx].mForce.Mz[0].Value : 0.0;
                                var mF1Stage = mForce.PreviousStagesDataList[idx].mForce.Mz[1] != null ? mForce.PreviousStagesDataList[idx].mForce.Mz[1].Value : 0.0;
                                var mF2Stage = mForce.PreviousStagesDataList[idx].mForce.Mz[2] != null ? mForce.PreviousStagesDataList[idx].mForce.Mz[2].Value : 0.0;
                                string previousStageName = mForce.PreviousStagesDataList[idx].mForce.StageName;
                                bool isCompositeSection = mForce.PreviousStagesDataList[idx].mForce.IsCompositeSection;
                                var compsSectionSteelBottom = 0.0;
                                var compsSectionSteelBottomN = 0.0;
                                var compsSectionSteelBottom3N = 0.0;
                                // Reads the LR modulus pair stored for the stage, instead of the N
                                // and 3N pair used for positive flexure.
                                if (CLRFD06Designer<M>.m_gDictSectionPropertiesStage.ContainsKey(previousStageName))
                                {
                                    compsSectionSteelBottom = CLRFD06Designer<M>.m_gDictSectionPropertiesStage[previousStageName].mSteelBottom;
                                    compsSectionSteelBottomN = CLRFD06Designer<M>.m_gDictSectionPropertiesStage[previousStageName].mSSteelBottomCompLRN;
                                    compsSectionSteelBottom3N = CLRFD06Designer<M>.m_gDictSectionPropertiesStage[previousStageName].mSSteelBottomCompLR3N;
                                }

                                var mri2 = 0.0;
                                if (isCompositeSection)
                                {
                                    if (compsSectionSteelBottom != 0 && compsSectionSteelBottom3N != 0)
                                    {
                                        var myTemp2 = compsSectionSteelBottomN * (myTemp - mF0Stage / compsSectionSteelBottom - mF1Stage / compsSectionSteelBottom3N - mF2Stage / compsSectionSteelBottom3N);
                                        mri2 = mF0Stage + mF1Stage + mF2Stage + myTemp2;
                                    }
                                }
                                else
                                {
                                    // A non-composite earlier stage contributes steel modulus
                                    // times bottom-flange Fy.
                                    mri2 = compsSectionSteelBottom * mMember.GetFyFlangeBottom();
                                }
                                myBottom += mri2;
                            }
                    }
                }
                StampReference(ELRFD06Reference.EQ_D_6_2_2_2);
            }

            // The value stays 0 only if every term summed to 0. Failed preconditions return null
            // earlier.
            return myBottom;
        }

        #endregion Design General Methods
    }

}
