/*
 * Builds up a connection optimization by adding one part optimizer per call, each wrapping the
 * get, set and update delegates that the caller supplies. Together with the global check
 * overloads, these calls feed the base ConnectionOptimizer, which is given the user's maximum
 * ratio. Only the plate thickness method works out its own search range, choosing it from the
 * global length unit. Every other method passes the caller's data straight through to the matching
 * optimizer.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using Bentley.Structural.UnitsApi1;
using Bentley.Structural.Units;

namespace SteelConnectionElements.Optimization
{
    public class SteelConnectionOptimizer : ConnectionOptimizer
    {
        #region Constructor

        /// <summary>
        /// UserMaxRatio is handed unchanged to the base optimizer.
        /// </summary>
        public SteelConnectionOptimizer(double UserMaxRatio)
            : base(UserMaxRatio)
        { }

        #endregion

        #region Optimizers

        /// <summary>
        /// Searches over sections through the section getter and setter. No range or list is
        /// needed.
        /// </summary>
        public void OptimizePlateSection(UpdateDataDelegate OnUpdateData, TGetSectionMethod GetSection, TSetSectionMethod SetSection,
            CapacityInfo CapacityInfo)
        {
            AddOptimizer(new SectionOptimization(CapacityInfo, OnUpdateData, GetSection, SetSection));
        }
        
        public void OptimizePlateThickness(UpdateDataDelegate OnUpdateData, GetDoubleDelegate OnGetThickness, SetDoubleDelegate OnSetThickness,
            CapacityInfo CapacityInfo)
        {
            // The three values are passed in this order as min, max and step to a DimensionInfo
            // named "tp".
            double minDim, maxDim, stepDim;

            // Inches take inch values; any other unit falls through to millimetre values.
            if (GlobalUnitSystem.UnitSystem.Length.Unit == LengthUnit.Inch)
            {
                // The inch case gives 2 in, 0.25 in and steps of 0.0625 in (1/16 in), each
                // multiplied by the unit factor.
                minDim  = 2 * GlobalUnitSystem.Length.In;
                maxDim  = 0.25 * GlobalUnitSystem.Length.In;
                stepDim = 0.0625 * GlobalUnitSystem.Length.In;
            }
            else
            {
                // The metric case gives 50 mm, 6 mm and steps of 2 mm.
                minDim  = 50 * GlobalUnitSystem.Length.mm;
                maxDim  = 6 * GlobalUnitSystem.Length.mm;
                stepDim = 2 * GlobalUnitSystem.Length.mm;
            }
            AddOptimizer(new DimensionOptimization(CapacityInfo, OnUpdateData, OnGetThickness, OnSetThickness,
                                                   new DimensionInfo("tp", minDim, maxDim, stepDim)));
        }

        /// <summary>
        /// This is the same optimizer as the thickness case, but the caller supplies the range in
        /// DimensionInfo.
        /// </summary>
        public void OptimizeDimension(UpdateDataDelegate OnUpdateData, GetDoubleDelegate OnGetDimension, SetDoubleDelegate OnSetDimension,
            CapacityInfo CapacityInfo, DimensionInfo DimensionInfo)
        {
            AddOptimizer(new DimensionOptimization(CapacityInfo, OnUpdateData, OnGetDimension, OnSetDimension,
                                                   DimensionInfo));
        }

        /// <summary>
        /// One optimizer searches a longitudinal and a transverse dimension together, using the
        /// limits held in DimensionsInfo.
        /// </summary>
        public void OptimizeDimensions(UpdateDataDelegate OnUpdateData, GetDoubleDelegate OnGetLongDimension, GetDoubleDelegate OnGetTransDimension,
            SetDoubleDelegate OnSetLongDimension, SetDoubleDelegate OnSetTransDimension, CapacityInfo CapacityInfo, DimensionsInfo DimensionsInfo)
        {
            AddOptimizer(new DimensionsOptimization(CapacityInfo, OnUpdateData, OnGetLongDimension, OnGetTransDimension, OnSetLongDimension,
                                                    OnSetTransDimension, DimensionsInfo));
        }

        /// <summary>
        /// Varies the number of bolt rows. OnGetValidStep lets the caller veto a row count.
        /// </summary>
        public void OptimizeNRowBolts(UpdateDataDelegate OnUpdateData, GetIntegerDelegate GetNRowBolts, SetIntegerDelegate SetNRowBolts,
            GetBooleanDelegate OnGetValidStep, CapacityInfo CapacityInfo)
        {
            AddOptimizer(new OptimizationNRowBolts(CapacityInfo, OnUpdateData, GetNRowBolts, SetNRowBolts, OnGetValidStep));
        }
        #endregion

        #region Optimizers
        /// <summary>
        /// The sizes are tried in the order they appear in WeldSizes, starting from the first one
        /// on Reset. If OnGetValidStep is null, every step is accepted.
        /// </summary>
        public void OptimizeWeldSize(UpdateDataDelegate OnUpdateData, GetDoubleDelegate OnGetWeldSize, SetDoubleDelegate OnSetWeldSize,
                                     GetBooleanDelegate OnGetValidStep, CapacityInfo CapacityInfo, double[] WeldSizes)
        {
            AddOptimizer(new OptimizationWeldSize(WeldSizes, CapacityInfo, OnUpdateData, OnGetWeldSize, OnSetWeldSize, OnGetValidStep));
        }

        /// <summary>
        /// Items are read by an integer index, and the setter reports success as a bool.
        /// </summary>
        public void OptimizeItem<T>(UpdateDataDelegate onUpdateData, Func<int, T> onGetItem, Func<int, bool> onSetItem, CapacityInfo capacityInfo)
        {
            AddOptimizer(new OptimizationItem<T>(capacityInfo, onUpdateData, onGetItem, onSetItem));
        }
        #endregion

        #region Global Checks

        /// <summary>
        /// All three overloads forward to the base AddCheck. The delegate type chooses which
        /// overload is used.
        /// </summary>
        public void AddGlobalCheck(DoubleCheckDelegate Check)
        {
            AddCheck(Check);
        }

        public void AddGlobalCheck(IntegerCheckDelegate Check)
        {
            AddCheck(Check);
        }

        public void AddGlobalCheck(GetBooleanDelegate Check)
        {
            AddCheck(Check);
        }

        #endregion
    }
}
