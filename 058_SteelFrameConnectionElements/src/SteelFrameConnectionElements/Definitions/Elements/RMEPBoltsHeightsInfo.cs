namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    ///   This structure holds information about bolt-beam heights for an extended end plate configuration.
    /// </summary>
    public struct RMEPBoltsHeightsInfo
    {
        #region Fields
        /// <summary>
        /// The gate conditions in this structure mirror RMEPBoltsLeverArmsInfo and must stay in
        /// step with it.
        /// </summary>
        private readonly bool FIsFlushEndPlate;
        /// <summary>
        /// Built once in the constructor from the same inputs, so the heights always match the
        /// arms.
        /// </summary>
        private RMEPBoltsLeverArmsInfo FBoltsLeverArms;
        private double FBeamTfAtTensionFlange;
        private readonly double FBeamTfAtCompressionFlange;
        private readonly int FInsideBoltGroupRowCount;

        /// <summary>
        ///   Computes the height of the first bolt above the beam compression flange.
        /// </summary>
        /// <returns>
        /// The height of the bolt.
        /// </returns>
        /// <remarks>
        /// The function returns the 0 value if the connection is a flush end plate configuration.
        /// </remarks>
        private double GetBoltHeight0()
        {
            // The gate is needed even though the arm is already 0 for an absent row; without it, a
            // missing bolt would report TfComp / 2 instead of 0.
            if (FIsFlushEndPlate == false)
            {
                // Adding half the compression flange measures heights from its outer face rather
                // than its mid-thickness. For example, arm 0.64 with TfComp 0.02 gives 0.65.
                return FBoltsLeverArms.BoltArm0 + 0.5 * FBeamTfAtCompressionFlange;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        ///   Computes the height of the second bolt above the beam compression flange.
        /// </summary>
        /// <returns>
        /// The height of the bolt.
        /// </returns>
        /// <remarks>
        /// The function returns the 0 value if there are less than two bolts in the connection.
        /// </remarks>
        private double GetBoltHeight1()
        {
            if (FInsideBoltGroupRowCount >= 1)
            {
                // Same example: inside arm 0.52 gives 0.53.
                return FBoltsLeverArms.BoltArm1 + 0.5 * FBeamTfAtCompressionFlange;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        ///   Computes the height of the third bolt above the beam compression flange.
        /// </summary>
        /// <returns>
        /// The height of the bolt.
        /// </returns>
        /// <remarks>
        /// The function returns the 0 value if there are less than three bolts in the connection.
        /// </remarks>
        private double GetBoltHeight2()
        {
            if (FInsideBoltGroupRowCount > 1)
            {
                // Same example: arm 0.44 gives 0.45.
                return FBoltsLeverArms.BoltArm2 + 0.5 * FBeamTfAtCompressionFlange;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        ///   Computes the height of the fourth bolt above the beam compression flange.
        /// </summary>
        /// <returns>
        /// The height of the bolt.
        /// </returns>
        /// <remarks>
        /// The function returns the 0 value if there is an eight bolt connection.
        /// </remarks>
        private double GetBoltHeight3()
        {
            // A flush plate reports 0 here even with three or more inside rows, matching BoltArm3.
            if (FIsFlushEndPlate == false && FInsideBoltGroupRowCount > 2)
            {
                return FBoltsLeverArms.BoltArm3 + 0.5 * FBeamTfAtCompressionFlange;
            }
            else
            {
                return 0;
            }
        }
        #endregion Functions

        #region Constructors
        /// <summary>
        ///   Initializes a new instance of the <see cref="RMEPBoltsHeightsInfo"/> struct.
        /// </summary>
        /// <param name="InsideBoltGroupInfo">
        /// The information about the inside bolt group.
        /// </param>
        /// <param name="OutsideBoltGroupInfo">
        /// The information about the outside bolt group.
        /// </param>
        /// <param name="TotalBeamDepthAtPlate">
        /// The distance between the ends of the tension and compression flanges.
        /// </param>
        /// <param name="BeamTfAtTensionFlange">
        /// The depth of the tension flange of the beam.
        /// </param>
        /// <param name="BeamTfAtCompressionFlange">
        /// The depth of the compression flange on the beam.
        /// </param>
        /// <param name="IsFLushEndPlate">
        /// Determines if the connection plate is flush. [when true, the plate is considered flush and the plate does not extends
        /// beyond the compression flange of the beam].
        /// </param>
        public RMEPBoltsHeightsInfo(
            RBoltGroupInfoAlert InsideBoltGroupInfo, RBoltGroupInfoAlert OutsideBoltGroupInfo,
            double TotalBeamDepthAtPlate, double BeamTfAtTensionFlange, double BeamTfAtCompressionFlange, bool IsFLushEndPlate)
        {
            // The lever arms are built from the same arguments; the fields below keep only what
            // the height gates and the half-flange term need.
            FBoltsLeverArms = new RMEPBoltsLeverArmsInfo(
                InsideBoltGroupInfo: InsideBoltGroupInfo,
                OutsideBoltGroupInfo: OutsideBoltGroupInfo,
                TotalBeamDepthAtPlate: TotalBeamDepthAtPlate,
                BeamTfAtTensionFlange: BeamTfAtTensionFlange,
                BeamTfAtCompressionFlange: BeamTfAtCompressionFlange,
                IsFLushEndPlate: IsFLushEndPlate
                );
            FIsFlushEndPlate = IsFLushEndPlate;
            FBeamTfAtTensionFlange = BeamTfAtTensionFlange;
            FBeamTfAtCompressionFlange = BeamTfAtCompressionFlange;
            FInsideBoltGroupRowCount = InsideBoltGroupInfo.RowCount;
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        ///   Gets the height of the first bolt above the beam compression flange.
        /// </summary>
        public double BoltHeight0
        {
            get => GetBoltHeight0();
        }

        /// <summary>
        ///   Gets the height of the second bolt above the beam compression flange.
        /// </summary>
        public double BoltHeight1
        {
            get => GetBoltHeight1();
        }

        /// <summary>
        ///   Gets the height of the third bolt above the beam compression flange.
        /// </summary>
        public double BoltHeight2
        {
            get => GetBoltHeight2();
        }

        /// <summary>
        ///   Gets the height of the fourth bolt above the beam compression flange.
        /// </summary>
        public double BoltHeight3
        {
            get => GetBoltHeight3();
        }
        #endregion
    }
}
