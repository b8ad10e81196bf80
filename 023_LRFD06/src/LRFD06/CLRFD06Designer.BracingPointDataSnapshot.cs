/*
 * Captures a debug snapshot of the current member and force at a bracing point and stores it in
 * one of three shared static dictionaries on CGlobalBracingPointData, keyed by stage name. The
 * snapshot holds the plate dimensions, cover-plate widths and thicknesses, yield strengths, slab
 * properties and five moment components. Values that can repeat are flattened into comma-joined
 * strings. The index argument picks the target dictionary. The m_isTheSameCheckPoint flag decides
 * whether that dictionary is emptied before the new entry goes in.
 */
namespace LRFD06
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using LRFDSteelDesignLibrary;
    using SteelDesignLibrary;
    using SteelSectionsLibrary;

    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults>
        where M : CLRFD06Member
    {
        /// <summary>
        /// Reads mMember and mForce as they are at call time, so the caller must set both for the
        /// point being checked before calling; index 0, 1 and 2 select dictBBDebugBracingData,
        /// dictMBDebugBracingData and dictEBDebugBracingData.
        /// </summary>
        private void SaveBracingPointData(int index, string StageName)
        {
            // An index outside 0..2 returns before anything is read or changed, so no dictionary
            // is touched.
            if (index < 0 || index > 2)
            {
                return;
            }

            double topFlangeWidth = this.mMember.GetFlangeTopWidth();
            double topFlangeThick = this.mMember.GetFlangeTopThickness();
            // webWidth is filled from the web depth, and that value is what gets stored as
            // temp.webWidth.
            double webWidth = this.mMember.GetWebDepth();
            double webThick = this.mMember.GetWebThickness();
            double bottomFlangeWidth = this.mMember.GetFlangeBottomWidth();
            double bottomFlangeThick = this.mMember.GetFlangeBottomThickness();
            // Joins each top cover yield strength with commas in index order, for example two
            // covers of 50 and 36 give "50,36"; string.Format uses the current culture for the
            // number text.
            string FyCoversTop = "";
            for (int i = 0; i < this.mMember.GetFyCoverTopCount(); i++)
            {
                if (i > 0)
                {
                    FyCoversTop += ",";
                }
                FyCoversTop += string.Format("{0}", this.mMember.GetFyCoverTop(i));
            }
            // With no top covers the loop leaves an empty string, so it is replaced by "0" to keep
            // the field non-empty.
            if (this.mMember.GetFyCoverTopCount() <= 0)
            {
                FyCoversTop = "0";
            }
            string FyCoversBottom = "";
            for (int i = 0; i < this.mMember.GetFyCoverBottomCount(); i++)
            {
                if (i > 0)
                {
                    FyCoversBottom += ",";
                }
                FyCoversBottom += string.Format("{0}", this.mMember.GetFyCoverBottom(i));
            }
            if (this.mMember.GetFyCoverBottomCount() <= 0)
            {
                FyCoversBottom = "0";
            }
            // Width and thickness strings are built in the same loop, so their i-th entries always
            // describe the same cover plate.
            string coverTopFlangeWidth = "";
            string coverTopFlangeThick = "";
            IList<ISectionCover> coversTop = this.mMember.GetCoversTop();
            // A null cover list and an empty one both end up as "0" for width and thickness alike.
            if (coversTop != null)
            {
                for (int i = 0; i < coversTop.Count; i++)
                {
                    if (i > 0)
                    {
                        coverTopFlangeWidth += ",";
                        coverTopFlangeThick += ",";
                    }
                    coverTopFlangeWidth += string.Format("{0}", coversTop[i].Width);
                    coverTopFlangeThick += string.Format("{0}", coversTop[i].Thickness);
                }
                if (coversTop.Count <= 0)
                {
                    coverTopFlangeWidth = "0";
                    coverTopFlangeThick = "0";
                }
            }
            else
            {
                coverTopFlangeWidth = "0";
                coverTopFlangeThick = "0";
            }
            string coverBottomFlangeWidth = "";
            string coverBottomFlangeThick = "";
            IList<ISectionCover> coversBottom = this.mMember.GetCoversBottom();
            if (coversBottom != null)
            {
                for (int i = 0; i < coversBottom.Count; i++)
                {
                    if (i > 0)
                    {
                        coverBottomFlangeWidth += ",";
                        coverBottomFlangeThick += ",";
                    }
                    coverBottomFlangeWidth += string.Format("{0}", coversBottom[i].Width);
                    coverBottomFlangeThick += string.Format("{0}", coversBottom[i].Thickness);
                }
                if (coversBottom.Count <= 0)
                {
                    coverBottomFlangeWidth = "0";
                    coverBottomFlangeThick = "0";
                }
            }
            else
            {
                coverBottomFlangeWidth = "0";
                coverBottomFlangeThick = "0";
            }

            // When m_isTheSameCheckPoint is false, the selected dictionary is emptied first, so it
            // ends up holding only this stage's entry. When it is true, entries from earlier
            // stages at the same point are kept.
            if (!this.m_isTheSameCheckPoint && index == 0)
            {
                CGlobalBracingPointData.dictBBDebugBracingData.Clear();
            }
            if (!this.m_isTheSameCheckPoint && index == 1)
            {
                CGlobalBracingPointData.dictMBDebugBracingData.Clear();
            }
            if (!this.m_isTheSameCheckPoint && index == 2)
            {
                CGlobalBracingPointData.dictEBDebugBracingData.Clear();
            }

            BracingPointDebugData temp = new BracingPointDebugData();
            temp.topFlangeWidth = topFlangeWidth;
            temp.topFlangeThick = topFlangeThick;
            temp.webWidth = webWidth;
            temp.webThick = webThick;
            temp.bottomFlangeWidth = bottomFlangeWidth;
            temp.bottomFlangeThick = bottomFlangeThick;
            temp.coverTopFlangeWidth = coverTopFlangeWidth;
            temp.coverTopFlangeThick = coverTopFlangeThick;
            temp.coverBottomFlangeWidth = coverBottomFlangeWidth;
            temp.coverBottomFlangeThick = coverBottomFlangeThick;
            temp.isCompositeSection = this.mForce.IsCompositeSection;
            // Slab values that have no value are stored as 0.0 rather than left unset.
            temp.SlabN = this.mMember.SlabN.HasValue ? this.mMember.SlabN.Value : 0.0;
            temp.SlabWidth = this.mMember.SlabWidth.HasValue ? this.mMember.SlabWidth.Value : 0.0;
            temp.SlabThickness = this.mMember.SlabThickness.HasValue ? this.mMember.SlabThickness.Value : 0.0;
            temp.SlabY = this.mMember.SlabY.HasValue ? this.mMember.SlabY.Value : 0.0;
            // longTermFactor is always stored as 0.0 by this method.
            temp.longTermFactor = 0.0;
            temp.FyCoversTop = FyCoversTop;
            // Fyc takes the bottom flange yield strength and Fyt the top flange one.
            temp.Fyc = this.mMember.GetFyFlangeBottom();
            temp.Fyw = this.mMember.GetFyWeb();
            temp.Fyt = this.mMember.GetFyFlangeTop();
            temp.FyCoversBottom = FyCoversBottom;
            // Mz slots 0 to 4 map in order to mzDC1, mzDC2, mzDW, mzLLIp and mzLLIm; a slot
            // without a value is recorded as 0.0.
            double mzDC1 = !this.mForce.Mz[0].HasValue ? 0.0 : this.mForce.Mz[0].Value;
            double mzDC2 = !this.mForce.Mz[1].HasValue ? 0.0 : this.mForce.Mz[1].Value;
            double mzDW = !this.mForce.Mz[2].HasValue ? 0.0 : this.mForce.Mz[2].Value;
            double mzLLIp = !this.mForce.Mz[3].HasValue ? 0.0 : this.mForce.Mz[3].Value;
            double mzLLIm = !this.mForce.Mz[4].HasValue ? 0.0 : this.mForce.Mz[4].Value;
            temp.mzDC1 = mzDC1;
            temp.mzDC2 = mzDC2;
            temp.mzDW = mzDW;
            temp.mzLLIp = mzLLIp;
            temp.mzLLIm = mzLLIm;

            // An existing key is removed before Add, because Dictionary.Add throws on a duplicate
            // key; a repeated stage name therefore overwrites its earlier snapshot.
            if (index == 0)
            {
                if (CGlobalBracingPointData.dictBBDebugBracingData.ContainsKey(StageName))
                {
                    CGlobalBracingPointData.dictBBDebugBracingData.Remove(StageName);
                }
                CGlobalBracingPointData.dictBBDebugBracingData.Add(StageName, temp);
            }
            else if (index == 1)
            {
                if (CGlobalBracingPointData.dictMBDebugBracingData.ContainsKey(StageName))
                {
                    CGlobalBracingPointData.dictMBDebugBracingData.Remove(StageName);
                }
                CGlobalBracingPointData.dictMBDebugBracingData.Add(StageName, temp);
            }
            else if (index == 2)
            {
                if (CGlobalBracingPointData.dictEBDebugBracingData.ContainsKey(StageName))
                {
                    CGlobalBracingPointData.dictEBDebugBracingData.Remove(StageName);
                }
                CGlobalBracingPointData.dictEBDebugBracingData.Add(StageName, temp);
            }
        }
    }
}
