/*
 * Turns indexed load-case data into the AASHTO design-load cursor used by shear connection design.
 * CreateLoadCursor builds a LoadsCursor of indices 0 to count - 1, with descriptions taken from a
 * delegate. The two Convert methods walk that cursor and, for each index, copy into a
 * MemberDesignLoadsShearConnectionsAASHTO the load and composite types, alpha factors, eta,
 * min/max factors for each load category, and the V2, M22 and M33 force values from the parallel
 * collections of LoadsV2M3Ax. The web and flange methods take different joint types and otherwise
 * copy the same data in the same order.
 */
namespace AASHTOConnectionDesign.Builders
{
    using global::AASHTOConnectionDesign.Connections;
    using global::AASHTOConnectionDesign.Loads;
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Joint;
    using SteelFrameConnectionElements.Loads;

    internal static class AASHTOLoadConversor
    {
        #region Public Members

        /// <summary>
        /// Adds indices in ascending order and calls LoadDescription once per index; for example, a
        /// count of 3 gives keys 0, 1 and 2. A count of zero or less gives an empty cursor.
        /// </summary>
        public static LoadsCursor CreateLoadCursor(int LoadsCount, StringDelegate LoadDescription)
        {
            LoadsCursor loadsCursor = new LoadsCursor();
            for (int i = 0; i < LoadsCount; i++)
            {
                loadsCursor.Add(i, LoadDescription(i));
            }
            return loadsCursor;
        }

        public static MemberDesignLoadsShearConnectionsAASHTO ConvertLoadsLoadsV2M3AxWeb(LoadsCursor loadsCursor, LoadsV2M3Ax loads, BSShearPlateJoint joint)
        {

            #region Loads

            // Create a design loads cursor
            MemberDesignLoadsShearConnectionsAASHTO cursor = new MemberDesignLoadsShearConnectionsAASHTO(loadsCursor);
            // The loop bound comes from the cursor, so every parallel collection in loads must
            // hold at least loadsCursor.Count entries.
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                // An explicit cast to an enum from a numeric value does not check that the value
                // is a defined member.
                DesignLoadType loadType = (DesignLoadType)loads.LoadType[i];
                CompositeLoadType compositeType = (CompositeLoadType)loads.Composite[i];
                // Add the description and type of the load
                cursor.Assign(
                    i, 
                    loads.Description[i],
                    loadType,
                    compositeType, 
                    loads.AlphaFactorTopPos[i], 
                    loads.AlphaFactorBotPos[i], 
                    loads.AlphaFactorTopNeg[i], 
                    loads.AlphaFactorBotNeg[i], 
                    loads.Eta[i], 
                    loads.DC1Min[i], 
                    loads.DC1Max[i], 
                    loads.DC2Min[i], 
                    loads.DC2Max[i], 
                    loads.DWMin[i], 
                    loads.DWMax[i], 
                    loads.FSWMin[i], 
                    loads.FSWMax[i], 
                    loads.LLMin[i], 
                    loads.LLMax[i], 
                    loads.V2DC1[i].ToDouble(), 
                    loads.M22TopDC1[i].ToDouble(), 
                    loads.M22BottomDC1[i].ToDouble(), 
                    loads.M33DC1[i].ToDouble(), 
                    loads.V2DC2[i].ToDouble(), 
                    loads.M22TopDC2[i].ToDouble(), 
                    loads.M22BottomDC2[i].ToDouble(), 
                    loads.M33DC2[i].ToDouble(), 
                    loads.V2DW[i].ToDouble(), 
                    loads.M22TopDW[i].ToDouble(), 
                    loads.M22BottomDW[i].ToDouble(),
                    loads.M33DW[i].ToDouble(),
                    loads.V2FSW[i].ToDouble(),
                    loads.M22TopFSW[i].ToDouble(),
                    loads.M22BottomFSW[i].ToDouble(),
                    loads.M33FSW[i].ToDouble(), 
                    loads.V2LLPositive[i].ToDouble(), 
                    loads.M22TopLLPositive[i].ToDouble(), 
                    loads.M22BottomLLPositive[i].ToDouble(),
                    loads.M33LLPositive[i].ToDouble(),
                    loads.V2LLNegative[i].ToDouble(),
                    loads.M22TopLLNegative[i].ToDouble(),
                    loads.M22BottomLLNegative[i].ToDouble(),
                    loads.M33LLNegative[i].ToDouble()
                    );
            }
            // The returned cursor holds one assigned entry for each index of loadsCursor.
            return cursor;
        

        #endregion
        }

        /// <summary>
        /// Performs the same copy as the web version, field for field, for a flange splice joint.
        /// </summary>
        public static MemberDesignLoadsShearConnectionsAASHTO ConvertLoadsLoadsV2M3AxFlange(LoadsCursor loadsCursor, LoadsV2M3Ax loads, BeamFlangeSpliceJoint joint)
        {
            #region Loads

            // Create a design loads cursor
            MemberDesignLoadsShearConnectionsAASHTO cursor = new MemberDesignLoadsShearConnectionsAASHTO(loadsCursor);
            // The same bound applies here: every collection in loads must cover loadsCursor.Count
            // entries.
            for (int i = 0; i < loadsCursor.Count; i++)
            {
                DesignLoadType loadType = (DesignLoadType)loads.LoadType[i];
                CompositeLoadType compositeType = (CompositeLoadType)loads.Composite[i];
                // Add the description and type of the load
                cursor.Assign(
                    i,
                    loads.Description[i],
                    loadType,
                    compositeType,
                    loads.AlphaFactorTopPos[i],
                    loads.AlphaFactorBotPos[i],
                    loads.AlphaFactorTopNeg[i],
                    loads.AlphaFactorBotNeg[i],
                    loads.Eta[i],
                    loads.DC1Min[i],
                    loads.DC1Max[i],
                    loads.DC2Min[i],
                    loads.DC2Max[i],
                    loads.DWMin[i],
                    loads.DWMax[i],
                    loads.FSWMin[i],
                    loads.FSWMax[i],
                    loads.LLMin[i],
                    loads.LLMax[i],
                    loads.V2DC1[i].ToDouble(),
                    loads.M22TopDC1[i].ToDouble(),
                    loads.M22BottomDC1[i].ToDouble(),
                    loads.M33DC1[i].ToDouble(),
                    loads.V2DC2[i].ToDouble(),
                    loads.M22TopDC2[i].ToDouble(),
                    loads.M22BottomDC2[i].ToDouble(),
                    loads.M33DC2[i].ToDouble(),
                    loads.V2DW[i].ToDouble(),
                    loads.M22TopDW[i].ToDouble(),
                    loads.M22BottomDW[i].ToDouble(),
                    loads.M33DW[i].ToDouble(),
                    loads.V2FSW[i].ToDouble(),
                    loads.M22TopFSW[i].ToDouble(),
                    loads.M22BottomFSW[i].ToDouble(),
                    loads.M33FSW[i].ToDouble(),
                    loads.V2LLPositive[i].ToDouble(),
                    loads.M22TopLLPositive[i].ToDouble(),
                    loads.M22BottomLLPositive[i].ToDouble(),
                    loads.M33LLPositive[i].ToDouble(),
                    loads.V2LLNegative[i].ToDouble(),
                    loads.M22TopLLNegative[i].ToDouble(),
                    loads.M22BottomLLNegative[i].ToDouble(),
                    loads.M33LLNegative[i].ToDouble()
                    );
            }
            return cursor;


            #endregion
        }


        #endregion

        #region Private Members

        private delegate double DoubleDelegate(int LoadIndex);
        public delegate DesignLoadType LoadTypeDelegate(int LoadIndex);
        /// <summary>
        /// Supplies the description for one load index; CreateLoadCursor calls it once per index.
        /// </summary>
        public delegate string StringDelegate(int LoadIndex);
        #endregion
    }
}
