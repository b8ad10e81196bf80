/*
 * Reads per-force debug values for web bend-buckling section data from three static dictionaries
 * on CGlobalBracingPointData: dictBBDebugBracingData for the Back getters, dictMBDebugBracingData
 * for the Mid getters and dictEBDebugBracingData for the Ahead getters. Every getter takes the
 * same path. It returns null when mForce is null, then scans the chosen dictionary's keys for one
 * equal to mForce.Name. On a match it reads one field of that BracingPointDebugData entry and
 * returns it either as a nullable double or wrapped in a new CStringIntermediateResult. The
 * getters only read this shared static state, so they give values only after an entry keyed by the
 * current force's name has been stored in the matching dictionary; until then each returns null.
 */
using System.Collections.Generic;
using LRFDSteelDesignLibrary;
using SteelDesignLibrary;

namespace LRFD06
{
    /// <summary>
    /// Specialization of CDesigner that implements the
    /// general design functionality
    /// </summary>
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults>
        where M : CLRFD06Member
    {
        #region Web Bend-Buckling Intermediate Data

        /// <summary>
        /// for debug GetSectBackCoverBottomFlangeWidthAsResult
        /// </summary>
        public CStringIntermediateResult GetSectBackCoverBottomFlangeWidthAsResult()
        {
            // mForce is the force whose values are being reported. Without it there is no name to
            // look up, so the getter returns null here instead of letting mForce.Name throw a
            // NullReferenceException further down.
            if (mForce == null) return null;

            // Keys is a live view of the static dictionary, not a copy, so the scan sees whatever
            // entries are stored when the call runs. If the dictionary is empty, the loop below
            // runs zero times and the method returns null.
            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictBBDebugBracingData.Keys;

            bool found = false;
            // This is a linear scan for a key equal to the force name. Dictionary keys are unique,
            // so at most one key can match, and the break stops the scan at that key.
            foreach (string s in keyColl)
            {
                // String == is an ordinal, case-sensitive comparison, so a key "G1" matches a name
                // "G1" but not "g1". If mForce.Name is null, the comparison is false against every
                // key, because a Dictionary never holds a null key, so found stays false.
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            // A null result tells the caller that this force has no entry in
            // dictBBDebugBracingData, as distinct from an entry that was recorded.
            CStringIntermediateResult result = null;
            if (found)
            {
                // The indexer is reached only after a key equal to mForce.Name was seen, so it
                // finds that entry instead of throwing KeyNotFoundException. The field value is
                // passed to a new CStringIntermediateResult, which is what this getter returns.
                result = new CStringIntermediateResult(
                    CGlobalBracingPointData.dictBBDebugBracingData[mForce.Name].coverBottomFlangeWidth);
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectBackCoverBottomFlangeThickAsResult
        /// </summary>
        public CStringIntermediateResult GetSectBackCoverBottomFlangeThickAsResult()
        {
            // Same guard as the cover bottom flange width getter above: a null mForce gives a null
            // result, not an exception.
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictBBDebugBracingData.Keys;

            // found records whether the scan met the name, so the single dictionary read below
            // runs only when the key is known to be present.
            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            CStringIntermediateResult result = null;
            if (found)
            {
                // The entry's coverBottomFlangeThick is wrapped only on a match. Callers get null
                // when no entry exists, not a wrapper around a default value.
                result = new CStringIntermediateResult(
                    CGlobalBracingPointData.dictBBDebugBracingData[mForce.Name].coverBottomFlangeThick);
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectBackSlabNAsResult
        /// </summary>
        public double? GetSectBackSlabNAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictBBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            // result starts as a double? with no value, so a missing entry can be told apart from
            // a recorded SlabN of 0.
            double? result = null;
            if (found)
            {
                // Assigning the field gives the double? a value. With SlabN 8 the method returns
                // 8; with no entry for the name it returns null.
                result = CGlobalBracingPointData.dictBBDebugBracingData[mForce.Name].SlabN;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectBackSlabWidthAsResult
        /// </summary>
        double? GetSectBackSlabWidthAsResult()
        {
            // This getter has no access modifier, so it is private and callable only from inside
            // CLRFD06Designer<M>. Like the public getters, it returns null for a null mForce.
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictBBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                // SlabWidth is read at call time, so if a different entry is later stored under
                // the same name, the next call returns that entry's value.
                result = CGlobalBracingPointData.dictBBDebugBracingData[mForce.Name].SlabWidth;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectBackSlabThickAsResult
        /// </summary>
        double? GetSectBackSlabThickAsResult()
        {
            if (mForce == null) return null;

            // All Back getters read dictBBDebugBracingData, which is static and shared by every
            // designer instance. Two forces with the same Name therefore read the same entry.
            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictBBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                // The field read here is SlabThickness, even though the method name says
                // SlabThick.
                result = CGlobalBracingPointData.dictBBDebugBracingData[mForce.Name].SlabThickness;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectBackSlabYAsResult
        /// </summary>
        double? GetSectBackSlabYAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictBBDebugBracingData.Keys;

            bool found = false;
            // The scan makes one comparison per stored key until it finds a match. A name that is
            // not in the dictionary visits every key before the method returns null.
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                result = CGlobalBracingPointData.dictBBDebugBracingData[mForce.Name].SlabY;
            }

            return result;
        }

        /// <summary>
        /// for debug GetSectBackLRTopYAsResult
        /// </summary>
        double? GetSectBackLRTopYAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictBBDebugBracingData.Keys;

            // If the name was stored only in another of the three dictionaries, for example in
            // dictMBDebugBracingData but not in dictBBDebugBracingData, this Back getter still
            // returns null.
            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                result = CGlobalBracingPointData.dictBBDebugBracingData[mForce.Name].LRTopY;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectBackLRTopAreaAsResult
        /// </summary>
        double? GetSectBackLRTopAreaAsResult()
        {
            // LRTopArea pairs with LRTopY, but each value needs its own call and its own scan. The
            // two values come from one entry only if nothing is stored under the name between the
            // calls.
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictBBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                result = CGlobalBracingPointData.dictBBDebugBracingData[mForce.Name].LRTopArea;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectBackLRBottomYAsResult
        /// </summary>
        double? GetSectBackLRBottomYAsResult()
        {
            // A null mForce, an empty dictionary and an unknown name all end in the same null, so
            // a caller cannot tell these cases apart from the return value alone.
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictBBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                result = CGlobalBracingPointData.dictBBDebugBracingData[mForce.Name].LRBottomY;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectBackLRBottomAreaAsResult
        /// </summary>
        double? GetSectBackLRBottomAreaAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictBBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                // This mirrors the LRTopArea getter for the bottom field, using the same Back
                // dictionary and the same key.
                result = CGlobalBracingPointData.dictBBDebugBracingData[mForce.Name].LRBottomArea;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectBackLongTermFactorAsResult
        /// </summary>
        double? GetSectBackLongTermFactorAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictBBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            // With no entry, the result stays null; a stored factor of 3 comes back as a double?
            // holding 3.
            double? result = null;
            if (found)
            {
                result = CGlobalBracingPointData.dictBBDebugBracingData[mForce.Name].longTermFactor;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectBackMaterialFyCoversTopAsResult
        /// </summary>
        public CStringIntermediateResult GetSectBackMaterialFyCoversTopAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictBBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            // Unlike the numeric material getters beside it, this one returns a
            // CStringIntermediateResult built from FyCoversTop, or null when the force has no Back
            // entry.
            CStringIntermediateResult result = null;
            if (found)
            {
                result = new CStringIntermediateResult(
                    CGlobalBracingPointData.dictBBDebugBracingData[mForce.Name].FyCoversTop);
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectBackMaterialFytAsResult
        /// </summary>
        public double? GetSectBackMaterialFytAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictBBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            // Fyt is returned as a nullable double, so a missing entry gives null, never 0.
            double? result = null;
            if (found)
            {
                result = CGlobalBracingPointData.dictBBDebugBracingData[mForce.Name].Fyt;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectBackMaterialFywAsResult
        /// </summary>
        public double? GetSectBackMaterialFywAsResult()
        {
            if (mForce == null) return null;

            // This reads the same Back dictionary as the Fyt getter. Each material getter does its
            // own scan, so fetching several yield values repeats the key search once per value.
            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictBBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                result = CGlobalBracingPointData.dictBBDebugBracingData[mForce.Name].Fyw;
            }

            return result;
        }

        /// <summary>
        /// for debug GetSectBackMaterialFybAsResult
        /// </summary>
        public double? GetSectBackMaterialFybAsResult()
        {
            // This is public, with the same guard and order of steps as the other Back material
            // getters: check mForce, scan the keys, then read the entry.
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictBBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                result = CGlobalBracingPointData.dictBBDebugBracingData[mForce.Name].Fyc;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectBackMaterialFyCoversBottomAsResult
        /// </summary>
        public CStringIntermediateResult GetSectBackMaterialFyCoversBottomAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictBBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            CStringIntermediateResult result = null;
            if (found)
            {
                // This is the counterpart of the FyCoversTop getter for the bottom covers. The
                // CStringIntermediateResult is created only on a match, so no wrapper is allocated
                // for a missing entry.
                result = new CStringIntermediateResult(
                    CGlobalBracingPointData.dictBBDebugBracingData[mForce.Name].FyCoversBottom);
            }

            return result;
        }


        #endregion

        #region Mom Web Bend-Buckling Intermediate Data

        /// <summary>
        /// for debug GetSectMidTopFlangeWidthAsResult
        /// </summary>
        public double? GetSectMidTopFlangeWidthAsResult()
        {
            // The Mid getters take the same path as the Back ones but read dictMBDebugBracingData.
            // One force name can therefore have a Mid entry without a Back entry, and the other
            // way round.
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictMBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                // topFlangeWidth is read only by the Mid and Ahead groups here; the Back group
                // exposes cover flange, slab and material values but no plain flange widths.
                result = CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].topFlangeWidth;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectMidTopFlangeThickAsResult
        /// </summary>
        double? GetSectMidTopFlangeThickAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictMBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                // The top flange thickness comes from the same entry as its width, but fetching
                // both costs two separate scans of dictMBDebugBracingData.
                result = CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].topFlangeThick;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectMidWebDepthAsResult
        /// </summary>
        public double? GetSectMidWebDepthAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictMBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            // result stays null unless the scan matched, so a force with no Mid entry reads as
            // having no web depth value rather than a depth of zero.
            double? result = null;
            if (found)
            {
                result = CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].webWidth;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectMidWebThickAsResult
        /// </summary>
        public double? GetSectMidWebThickAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictMBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                // webThick is read from the matched Mid entry; with webThick 0.5 the method
                // returns 0.5.
                result = CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].webThick;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectMidBottomFlangeWidthAsResult
        /// </summary>
        double? GetSectMidBottomFlangeWidthAsResult()
        {
            // This has no access modifier, so it is private: it does the same lookup as the public
            // getters but cannot be called from outside the class.
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictMBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                result = CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].bottomFlangeWidth;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectMidBottomFlangeThickAsResult
        /// </summary>
        double? GetSectMidBottomFlangeThickAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictMBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                // This pairs with the bottom flange width getter above; both read the single Mid
                // entry keyed by mForce.Name.
                result = CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].bottomFlangeThick;
            }

            return result;
        }

        /// <summary>
        /// for debug GetSectMidCoverTopFlangeWidthAsResult
        /// </summary>
        public CStringIntermediateResult GetSectMidCoverTopFlangeWidthAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictMBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            CStringIntermediateResult result = null;
            if (found)
            {
                // Cover flange values in this group are wrapped in CStringIntermediateResult,
                // while the plain flange and web values are returned as double?.
                result = new CStringIntermediateResult(
                    CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].coverTopFlangeWidth);
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectMidCoverTopFlangeThickAsResult
        /// </summary>
        public CStringIntermediateResult GetSectMidCoverTopFlangeThickAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictMBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            // The result is null unless found, so a caller must check for null before using the
            // wrapper.
            CStringIntermediateResult result = null;
            if (found)
            {
                result = new CStringIntermediateResult(
                    CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].coverTopFlangeThick);
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectMidCoverBottomFlangeWidthAsResult
        /// </summary>
        CStringIntermediateResult GetSectMidCoverBottomFlangeWidthAsResult()
        {
            // This is a private getter. It returns null before touching the dictionary if there is
            // no current force.
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictMBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            CStringIntermediateResult result = null;
            if (found)
            {
                result = new CStringIntermediateResult(
                    CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].coverBottomFlangeWidth);
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectMidCoverBottomFlangeThickAsResult
        /// </summary>
        CStringIntermediateResult GetSectMidCoverBottomFlangeThickAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictMBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            CStringIntermediateResult result = null;
            if (found)
            {
                // Wrapping happens only after the key has been seen, so the indexer inside the
                // constructor argument cannot throw KeyNotFoundException for a missing name.
                result = new CStringIntermediateResult(CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].coverBottomFlangeThick);
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectMidSlabNAsResult
        /// </summary>
        double? GetSectMidSlabNAsResult()
        {
            // This is the Mid counterpart of the Back SlabN getter, but it is private here, while
            // the Back one is public.
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictMBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                result = CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].SlabN;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectMidSlabWidthAsResult
        /// </summary>
        public double? GetSectMidSlabWidthAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictMBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                // A Mid SlabWidth of 96 comes back as a double? holding 96, and a missing Mid
                // entry gives null.
                result = CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].SlabWidth;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectMidSlabThickAsResult
        /// </summary>
        public double? GetSectMidSlabThickAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictMBDebugBracingData.Keys;

            bool found = false;
            // The loop compares the name against each key in dictMBDebugBracingData, stopping at
            // the first match.
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                result = CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].SlabThickness;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectMidSlabYAsResult
        /// </summary>
        public double? GetSectMidSlabYAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictMBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                // SlabY is read from the Mid entry only, so a value stored in the Back or Ahead
                // dictionary under the same name is never returned here.
                result = CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].SlabY;
            }

            return result;
        }

        /// <summary>
        /// for debug GetSectMidLRTopYAsResult
        /// </summary>
        public double? GetSectMidLRTopYAsResult()
        {
            if (mForce == null) return null;

            // These LR getters read the same Mid dictionary by the same key, so for one force they
            // describe one entry when called without intervening changes.
            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictMBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                result = CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].LRTopY;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectMidLRTopAreaAsResult
        /// </summary>
        public double? GetSectMidLRTopAreaAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictMBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                // If no key matches, the indexer is skipped entirely and the method returns null
                // with no exception.
                result = CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].LRTopArea;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectMidLRBottomYAsResult
        /// </summary>
        public double? GetSectMidLRBottomYAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictMBDebugBracingData.Keys;

            bool found = false;
            // A name differing from a stored key only in letter case, such as "girder" against
            // "Girder", does not match, and the method returns null.
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                result = CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].LRBottomY;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectMidLRBottomAreaAsResult
        /// </summary>
        public double? GetSectMidLRBottomAreaAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictMBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                // The bottom area is read from the same entry as the bottom position returned by
                // the previous getter.
                result = CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].LRBottomArea;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectMidLongTermFactorAsResult
        /// </summary>
        public double? GetSectMidLongTermFactorAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictMBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            // A null result means no Mid entry; it is not a factor of zero.
            double? result = null;
            if (found)
            {
                result = CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].longTermFactor;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectMidMaterialFyCoversTopAsResult
        /// </summary>
        public CStringIntermediateResult GetSectMidMaterialFyCoversTopAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictMBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            CStringIntermediateResult result = null;
            if (found)
            {
                // This returns FyCoversTop from the Mid entry, wrapped in a new
                // CStringIntermediateResult on each successful call.
                result = new CStringIntermediateResult(
                    CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].FyCoversTop);
            }

            return result;
        }



        /// <summary>
        /// for debug GetSectMidMaterialFytAsResult
        /// </summary>
        double? GetSectMidMaterialFytAsResult()
        {
            // This is a private Mid material getter. It scans dictMBDebugBracingData for
            // mForce.Name and returns the entry's Fyt, or null.
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictMBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                result = CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].Fyt;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectMidMaterialFywAsResult
        /// </summary>
        double? GetSectMidMaterialFywAsResult()
        {
            // Fyw is found the same way as Fyt. Each call repeats the null check and the key scan,
            // because no state is kept between getters.
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictMBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                result = CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].Fyw;
            }

            return result;
        }

        /// <summary>
        /// for debug GetSectMidMaterialFybAsResult
        /// </summary>
        double? GetSectMidMaterialFybAsResult()
        {
            // This is private, with the same guard, scan and read order as the public Mid getters.
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictMBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                result = CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].Fyc;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectMidMaterialFyCoversBottomAsResult
        /// </summary>
        CStringIntermediateResult GetSectMidMaterialFyCoversBottomAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictMBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            CStringIntermediateResult result = null;
            if (found)
            {
                // The bottom cover yield value is wrapped only when found, so the method returns
                // either a new CStringIntermediateResult or null.
                result = new CStringIntermediateResult(
                    CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].FyCoversBottom);
            }

            return result;
        }

        #endregion

        #region Ahead Web Bend-Buckling Intermediate Data

        /// <summary>
        /// for debug GetSectAheadTopFlangeWidthAsResult
        /// </summary>
        double? GetSectAheadTopFlangeWidthAsResult()
        {
            // The Ahead getters read dictEBDebugBracingData, and every one of them has no access
            // modifier, so the whole group is private to CLRFD06Designer<M>.
            if (mForce == null) return null;

            // The same force name is looked up here as in the Back and Mid groups, but in a third,
            // independent dictionary.
            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictEBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                result = CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].topFlangeWidth;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectAheadTopFlangeThickAsResult
        /// </summary>
        double? GetSectAheadTopFlangeThickAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictEBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                // This returns the Ahead entry's topFlangeThick, or null when mForce is null or
                // its name is absent from dictEBDebugBracingData.
                result = CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].topFlangeThick;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectAheadWebDepthAsResult
        /// </summary>
        double? GetSectAheadWebDepthAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictEBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            // The result is null unless the Ahead scan matched, so absence is reported as null,
            // not as a zero value.
            double? result = null;
            if (found)
            {
                result = CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].webWidth;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectAheadWebThickAsResult
        /// </summary>
        double? GetSectAheadWebThickAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictEBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                // With webThick 0.625 in the Ahead entry, the method returns 0.625.
                result = CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].webThick;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectAheadBottomFlangeWidthAsResult
        /// </summary>
        double? GetSectAheadBottomFlangeWidthAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictEBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                // The indexer runs only after the scan found the key, so this read cannot miss.
                result = CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].bottomFlangeWidth;
            }

            return result;
        }


        /// <summary>
        /// for debug GetSectAheadBottomFlangeThickAsResult
        /// </summary>
        double? GetSectAheadBottomFlangeThickAsResult()
        {
            if (mForce == null) return null;

            Dictionary<string, BracingPointDebugData>.KeyCollection keyColl = CGlobalBracingPointData.dictEBDebugBracingData.Keys;

            bool found = false;
            foreach (string s in keyColl)
            {
                if (s == mForce.Name)
                {
                    found = true;
                    break;
                }
            }

            double? result = null;
            if (found)
            {
                // This is the last Ahead getter; like the others, it reads one field per call and
                // changes nothing in the shared dictionary.
                result = CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].bottomFlangeThick;
            }

            return result;
        }

        #endregion
    }
}
