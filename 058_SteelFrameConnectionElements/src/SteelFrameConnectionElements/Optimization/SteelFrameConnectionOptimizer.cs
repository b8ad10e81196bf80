using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Plates;
using SteelConnectionElements.Optimization;

namespace SteelFrameConnectionElements.Optimization
{
    /// <summary>
    /// Each Optimize method only queues a part optimizer on the base class; nothing runs until the
    /// base optimization is executed, and the parts run in the order they were added.
    /// </summary>
    public class SteelFrameConnectionOptimizer : global::SteelConnectionElements.Optimization.SteelConnectionOptimizer
    {
        public SteelFrameConnectionOptimizer(double UserMaxRatio)
            : base(UserMaxRatio)
        {
        }


        /// <summary>
        /// Checks the plate length through the delegate, unlike the custom overload, which takes
        /// fixed optimization data.
        /// </summary>
        public void OptimizeBoltedPlate(UpdateDataDelegate OnUpdateData, TGenericPlate Plate, DoubleCheckDelegate CheckPlateLength, CapacityInfo CapacityInfo)
        {
            base.AddOptimizer(new BoltOptimization(CapacityInfo, OnUpdateData, Plate, CheckPlateLength));
        }

        /// <summary>
        /// Optimizes the bolted plate.
        /// </summary>
        /// <param name="OnUpdateData">On update data</param>
        /// <param name="Plate">Plate</param>
        /// <param name="CapacityInfo">Capacity info</param>
        public void OptimizeBoltedPlate(UpdateDataDelegate OnUpdateData, global::SteelFrameConnectionElements.Plates.TGenericPlate Plate, CapacityInfo CapacityInfo, BoltOptimizationData CustomInfo)
        {
            base.AddOptimizer(new BoltCustomOptimization(CapacityInfo, CustomInfo, OnUpdateData, Plate));
        }


        /// <summary>
        /// Optimizes the welded plate.
        /// </summary>
        /// <param name="OnUpdateData">On update data.</param>
        /// <param name="Plate">Plate</param>
        /// <param name="CheckWeldSize">The check weld size.</param>
        /// <param name="CapacityInfo"> Capacity Info</param>
        public void OptimizeWeldedPlate(UpdateDataDelegate OnUpdateData, global::SteelFrameConnectionElements.Plates.TGenericPlate Plate, ConnectionDesignFramework.Design.IntegerCheckDelegate CheckWeldSize, ConnectionDesignFramework.Design.CapacityInfo CapacityInfo)
        {
            // Sizes the weld on the plate itself, whereas the overload below works only through
            // get and set delegates.
            base.AddOptimizer(new TWeldedPlateOptimization(CapacityInfo, OnUpdateData, Plate, CheckWeldSize));
        }


        /// <summary>
        /// Optimizes the welded plate.
        /// </summary>
        /// <param name="OnUpdateData">On update data.</param>
        /// <param name="GetWeldD">The get weld D.</param>
        /// <param name="SetWeldD">The set weld D.</param>
        /// <param name="CheckWeldSize">The check weld size.</param>
        /// <param name="CapacityInfo"> Capacity Info</param>
        public void OptimizeWeldedPlate(
            UpdateDataDelegate OnUpdateData,
            GetIntegerDelegate GetWeldD,
            SetIntegerDelegate SetWeldD,
            ConnectionDesignFramework.Design.IntegerCheckDelegate CheckWeldSize,
            CapacityInfo CapacityInfo)
        {
            // The weld value is handled as an integer through the delegates, so it changes in
            // whole steps.
            base.AddOptimizer(new TWeldDOptimization(CapacityInfo, OnUpdateData, GetWeldD, SetWeldD, CheckWeldSize));


        }
        /// <summary>
        /// Optimizes the plate.
        /// </summary>
        /// <param name="OnUpdateData">On update data.</param>
        /// <param name="Plate">The plate.</param>
        /// <param name="CapacityInfo"> Capacity Info</param>
        public void OptimizePlateThickness(UpdateDataDelegate OnUpdateData, global::SteelFrameConnectionElements.Plates.TGenericPlate Plate, CapacityInfo CapacityInfo)
        {
            // Adjusts the thickness on the plate that is passed in.
            base.AddOptimizer(new PlateThickessOptimization(CapacityInfo, OnUpdateData, Plate));
        }


        /// <summary>
        ///     Optimizes the length of the anchor.
        /// </summary>
        /// <param name="OnUpdateData"> On update data </param>
        /// <param name="OnGetAnchorLength">
        ///     The get anchor length.
        /// </param>
        /// <param name="OnSetAnchorLength">
        ///     The set anchor length.
        /// </param>
        /// <param name="CapacityInfo"> Capacity Info</param>
        /// <param name="DimensionInfo"> Dimensional information</param>
        public void OptimizeAnchorLength(
            UpdateDataDelegate OnUpdateData,
            GetDoubleDelegate OnGetAnchorLength,
            SetDoubleDelegate OnSetAnchorLength,
            ConnectionDesignFramework.Design.CapacityInfo CapacityInfo,
            DimensionInfo DimensionInfo)
        {
            // The length is read and written only through the delegates, and DimensionInfo sets
            // its limits.
            base.AddOptimizer(new AnchorLengthOptimization(CapacityInfo, OnUpdateData, OnGetAnchorLength, OnSetAnchorLength, DimensionInfo));
        }

        /// <summary>
        /// Optimizes the diameter of the anchor.
        /// </summary>
        /// <param name="OnUpdateData">On update data</param>
        /// <param name="OnGetAnchorDiameter">The get anchor diameter</param>
        /// <param name="OnSetAnchorDiameter">The set anchor diameter</param>
        /// <param name="OnGetValidStep">The get valid step</param>
        /// <param name="CapacityInfo">Capacity info</param>
        /// <param name="AnchorDiameters">The anchor diameters</param>
        public void OptimizeAnchorDiameter(UpdateDataDelegate OnUpdateData, TOnGetEAnchorDiameter OnGetAnchorDiameter, TOnSetEAnchorDiameter OnSetAnchorDiameter, global::ConnectionDesignFramework.GetBooleanDelegate OnGetValidStep, global::ConnectionDesignFramework.Design.CapacityInfo CapacityInfo, AnchorDiameterSize[] AnchorDiameters)
        {
           // Candidate diameters come from the array, and OnGetValidStep decides whether each step
           // is accepted.
           base.AddOptimizer(new AnchorDiameterOptimization(CapacityInfo, OnUpdateData, OnGetAnchorDiameter, OnSetAnchorDiameter, OnGetValidStep, AnchorDiameters));
        }

        /// <summary>
        ///     Optimizes the anchor.
        /// </summary>
        /// <param name="OnUpdateData"> On update data </param>
        /// <param name="GetAnchor">
        ///     The get anchor.
        /// </param>
        /// <param name="SetAnchor">
        ///     The set anchor.
        /// </param>
        /// <param name="GetValidAnchor">
        ///     The get valid anchor.
        /// </param>
        /// <param name="CapacityInfo"> Capacity Info</param>
        public void OptimizeAnchor(UpdateDataDelegate OnUpdateData, GetAnchorDelegate GetAnchor, SetAnchorDelegate SetAnchor, GetAnchorValidDelegate GetValidAnchor, CapacityInfo CapacityInfo)
        {
            // Chooses a whole anchor through the delegates, with GetValidAnchor filtering the
            // candidates.
            base.AddOptimizer(new AnchorOptimization(CapacityInfo, OnUpdateData, GetAnchor, SetAnchor, GetValidAnchor));
        }

    }
}
