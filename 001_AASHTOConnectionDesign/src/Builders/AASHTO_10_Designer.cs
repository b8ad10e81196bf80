/*
 * Turns a set of splice loads and a joint into a ready designer for either a flange splice or a
 * web splice. Each public method labels the loads through a cursor and converts them into AASHTO
 * design loads, giving up with null if conversion yields null. It then builds the design code,
 * optimizer and designer with a load validity callback, and hands all of it to the matching
 * builder. The two private rules decide, per capacity number and load, whether a load case takes
 * part in a check: slip checks depend on the slip settings, fatigue checks take only fatigue
 * loads, a few checks take only loads described as final, and the rest take construction or
 * shipping and strength loads.
 */
using System;

using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;

using AASHTOConnectionDesign.Connections;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Loads;


namespace AASHTOConnectionDesign.Builders
{
    class AASHTO_10_Designer
    {
        /// <summary>
        /// Capacity numbers not listed in the switch reach the return after it, which gives the
        /// same result as the default branch of the flange rule.
        /// </summary>
        bool IsValidLoadForWebSplices(int capacityName, DesignLoadType loadType, string loadDescription, bool ConsiderSlipResistance, SlipResistanceLimitState slipLimitState)
        {
            switch (capacityName)
            {
                // checks taking slip into consideration
                case 8:
                case 20:
                case 118:
                    // Slip checks apply only when slip resistance is considered and the slip limit
                    // state is Serviceability, and then only to service and strength loads; a
                    // strength load with any other slip limit state is rejected.
                    if (ConsiderSlipResistance)
                    {
                        return ((loadType == DesignLoadType.dltService)
                             || (loadType == DesignLoadType.dltStrength))
                               && slipLimitState.Equals(SlipResistanceLimitState.Serviceability);
                    }
                    else
                    {
                        return false;
                    }
                // fatigue checks
                case 108:
                case 109:
                    return (loadType == DesignLoadType.dltFatigue);
                // final stage loads only
                case 159:
                    // The description is upper-cased before the search, so "Final" and "final"
                    // both match; the description must not be null here.
                    return (loadType == DesignLoadType.dltConstructionOrShipping) && loadDescription.ToUpper().Contains("FINAL");
            }
            return (loadType == DesignLoadType.dltConstructionOrShipping) || (loadType == DesignLoadType.dltStrength); ;
        }
        bool IsValidLoadForFlangeSplices(int capacityName, DesignLoadType loadType, string loadDescription, bool ConsiderSlipResistance, SlipResistanceLimitState slipLimitState)
        {
            switch (capacityName)
            {
                // checks taking slip into consideration
                case 100:
                case 101:
                case 102:
                case 103:
                    // Same slip rule as the web checks, applied to the four flange slip capacity
                    // numbers.
                    if (ConsiderSlipResistance)
                    {
                        return ((loadType == DesignLoadType.dltService)
                             || (loadType == DesignLoadType.dltStrength))
                               && slipLimitState.Equals(SlipResistanceLimitState.Serviceability);
                    }
                    else
                    {
                        return false;
                    }
                // fatigue checks
                case 104:
                case 105:
                case 106:
                case 107:
                    return (loadType == DesignLoadType.dltFatigue);
                // final stage loads only
                case 151:
                case 156:
                    // As in the web rule, the match on FINAL ignores case, and a construction or
                    // shipping load without that word is rejected.
                    return (loadType == DesignLoadType.dltConstructionOrShipping) && loadDescription.ToUpper().Contains("FINAL");
                // default behavior
                default:
                    return (loadType == DesignLoadType.dltConstructionOrShipping) || (loadType == DesignLoadType.dltStrength); ;
            }
        }
        public IDesign DesignFlangeSplicePlate(DesignConfiguration configuration, Connections.LoadsV2M3Ax loads,ConnectionDesignFramework.Joint.BeamFlangeSpliceJoint joint,ConnectionDesignFramework.Joint.DesignParametersAASHTO designParameters)
        {
            // Each load is labelled as its description followed by its type name in brackets. The
            // type value indexes the five-entry name array, so it must lie between 0 and 4; a load
            // described "Case 1" with type 1 becomes "Case 1 [Seismic]".
            LoadsCursor loadsCursor = AASHTOLoadConversor.CreateLoadCursor(loads.Count,(int loadIndex)=>
            {
                string[] loadTypeDescriptions={LanguageStrings.AASHTOStrings.DROPDOWN_DEI_00000001,"Seismic",LanguageStrings.AASHTOStrings.DROPDOWN_SER_00000005,LanguageStrings.AASHTOStrings.DROPDOWN_SCR_0000001D,LanguageStrings.AASHTOStrings.DROPDOWN_DEI_00000002};
                return loads.Description[loadIndex]+" ["+loadTypeDescriptions[loads.LoadType[loadIndex]]+"]";
            });

            global::AASHTOConnectionDesign.Loads.MemberDesignLoadsShearConnectionsAASHTO designLoads;
            designLoads = AASHTOLoadConversor.ConvertLoadsLoadsV2M3AxFlange(loadsCursor, loads, joint);
            // A null conversion result ends the method with null, and no design objects are built.
            if(designLoads==null)
            {
                return null;
            }

            // The callback ignores the location. It uses the load index to fetch the same load's
            // type, cast to DesignLoadType, and its description from the input arrays.
            AASHTO_10_DesignObjects designObjects = new AASHTO_10_DesignObjects(configuration,designParameters.DesignCode,loadsCursor,(int capacityName,int location,int loadID)=>
            {
                return IsValidLoadForFlangeSplices(capacityName,(DesignLoadType)loads.LoadType[loadID], loads.Description[loadID], designParameters.ConsiderSlipResistance, designParameters.SlipLimitState);
            },designParameters);

            FlangeSplicePlateDesignerBuilder builder = new FlangeSplicePlateDesignerBuilder(joint, designLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, 0);
            
            return builder.CreateDesigner();
        }
        public IDesign DesignWebSplicePlate(DesignConfiguration configuration, Connections.LoadsV2M3Ax loads,ConnectionDesignFramework.Joint.BSShearPlateJoint joint,ConnectionDesignFramework.Joint.DesignParametersAASHTO designParameters)
        {
            LoadsCursor loadsCursor = AASHTOLoadConversor.CreateLoadCursor(loads.Count, (int loadIndex) =>
            {
                string[] loadTypeDescriptions = { LanguageStrings.AASHTOStrings.DROPDOWN_DEI_00000001, "Seismic", LanguageStrings.AASHTOStrings.DROPDOWN_SER_00000005, LanguageStrings.AASHTOStrings.DROPDOWN_SCR_0000001D, LanguageStrings.AASHTOStrings.DROPDOWN_DEI_00000002 };
                return loads.Description[loadIndex] + " [" + loadTypeDescriptions[loads.LoadType[loadIndex]] + "]";
            });

            global::AASHTOConnectionDesign.Loads.MemberDesignLoadsShearConnectionsAASHTO designLoads;
            // Mirrors the flange path, using the web conversion and the web validity rule.
            designLoads = AASHTOLoadConversor.ConvertLoadsLoadsV2M3AxWeb(loadsCursor, loads,joint);
            if (designLoads == null)
            {
                return null;
            }

            AASHTO_10_DesignObjects designObjects = new AASHTO_10_DesignObjects(configuration,designParameters.DesignCode,loadsCursor,(int capacityName,int location,int loadID)=>
            {
                return IsValidLoadForWebSplices(capacityName,(DesignLoadType)loads.LoadType[loadID], loads.Description[loadID],designParameters.ConsiderSlipResistance,designParameters.SlipLimitState);
            },designParameters);

            WebSplicePlateDesignerBuilder builder = new WebSplicePlateDesignerBuilder(joint, designLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, 0);

            return builder.CreateDesigner();
        }
    }
}
