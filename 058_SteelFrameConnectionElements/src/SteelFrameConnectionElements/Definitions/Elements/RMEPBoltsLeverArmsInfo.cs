using System.Linq;

using MathExtensions;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    ///   This structure holds information about bolt-beam distances for an extended end plate connection.
    /// </summary>
    public struct RMEPBoltsLeverArmsInfo
    {
        #region Fields
        /// <summary>
        /// When true there is no outside row, so BoltArm0 is 0. BoltArm3 is also 0 even with three
        /// inside rows.
        /// </summary>
        private readonly bool FIsFlushEndPlate;
        /// <summary>
        /// Arms start from mid-thickness of the compression flange, TotalBeamDepthAtPlate - TfComp
        /// / 2. Unlike REEPBoltsLeverArmsInfo, no slope scaling is applied.
        /// </summary>
        private readonly double FTotalBeamDepthAtPlate;
        private readonly double FBeamTfAtTensionFlange;
        private readonly double FBeamTfAtCompressionFlange;
        /// <summary>
        /// Taken from the inside group and used only for inside rows.
        /// </summary>
        private readonly double FVerticalSpacing;
        private readonly double FDistToBeamFlangeIn;
        private readonly double FDistToBeamFlangeOut;
        /// <summary>
        /// The inside row count sets how many inside arms are nonzero. One row gives BoltArm1, two
        /// adds BoltArm2, and three or more adds BoltArm3 if the plate is not flush. Rows beyond
        /// three get no arm, and zero or fewer gives none.
        /// </summary>
        private readonly int FInsideBoltGroupRowCount;

        /// <summary>
        ///   Computes the distance from the first bolt to the beam compression flange.
        /// </summary>
        /// <returns>
        /// The bolt arm of the bolt.
        /// </returns>
        /// <remarks>
        /// The function returns the 0 value if the connection is a flush end plate configuration.
        /// </remarks>
        private double GetBoltArm0()
        {
            if (FIsFlushEndPlate == false)
            {
                // With depth 0.60, both Tf 0.02 and DistOut 0.05: 0.59 + 0.05 = 0.64.
                return (FTotalBeamDepthAtPlate - 0.5 * FBeamTfAtCompressionFlange) + FDistToBeamFlangeOut;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        ///   Computes the distance from the second bolt to the beam compression flange.
        /// </summary>
        /// <returns>
        /// The bolt arm of the bolt.
        /// </returns>
        /// <remarks>
        /// The function returns the 0 value if there are less than two bolts in the connection.
        /// </remarks>
        private double GetBoltArm1()
        {
            if (FInsideBoltGroupRowCount >= 1)
            {
                // Same example with DistIn 0.05: 0.59 - 0.02 - 0.05 = 0.52. With spacing 0.08,
                // each further inside row is one spacing less, giving 0.44 and 0.36.
                return ((FTotalBeamDepthAtPlate - 0.5 * FBeamTfAtCompressionFlange) - FBeamTfAtTensionFlange) - FDistToBeamFlangeIn;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        ///   Computes the distance from the third bolt to the beam compression flange.
        /// </summary>
        /// <returns>
        /// The bolt arm of the bolt.
        /// </returns>
        /// <remarks>
        /// The function returns the 0 value if there are less than three bolts in the connection.
        /// </remarks>
        private double GetBoltArm2()
        {
            if (FInsideBoltGroupRowCount > 1)
            {
                return ((FTotalBeamDepthAtPlate - 0.5 * FBeamTfAtCompressionFlange) - FBeamTfAtTensionFlange) - FDistToBeamFlangeIn - FVerticalSpacing;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        ///   Computes the distance from the fourth bolt to the beam compression flange.
        /// </summary>
        /// <returns>
        /// The bolt arm of the bolt.
        /// </returns>
        /// <remarks>
        /// The function returns the 0 value if there is an eight bolt connection.
        /// </remarks>
        private double GetBoltArm3()
        {
            // Needs both a plate that is not flush and at least three inside rows.
            if (FIsFlushEndPlate == false && FInsideBoltGroupRowCount > 2)
            {
                return (FTotalBeamDepthAtPlate - 0.5 * FBeamTfAtCompressionFlange) - FBeamTfAtTensionFlange - FDistToBeamFlangeIn - 2 * FVerticalSpacing;
            }
            else
            {
                return 0;
            }
        }
        #endregion Functions

        #region Constructors
        /// <summary>
        ///   Initializes a new instance of the <see cref="RMEPBoltsLeverArmsInfo"/> struct.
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
        public RMEPBoltsLeverArmsInfo(
            RBoltGroupInfoAlert InsideBoltGroupInfo, RBoltGroupInfoAlert OutsideBoltGroupInfo,
            double TotalBeamDepthAtPlate, double BeamTfAtTensionFlange, double BeamTfAtCompressionFlange, bool IsFLushEndPlate)
        {
            // The inside group comes first here, the reverse of REEPBoltsLeverArmsInfo. Swapping
            // the two arguments still compiles but exchanges the flange distances.
            FIsFlushEndPlate = IsFLushEndPlate;
            FTotalBeamDepthAtPlate = TotalBeamDepthAtPlate;
            FBeamTfAtTensionFlange = BeamTfAtTensionFlange;
            FBeamTfAtCompressionFlange = BeamTfAtCompressionFlange;
            FVerticalSpacing = InsideBoltGroupInfo.VerticalSpacing;
            FDistToBeamFlangeIn = InsideBoltGroupInfo.DistanceToBeamFlange;
            FDistToBeamFlangeOut = OutsideBoltGroupInfo.DistanceToBeamFlange;
            FInsideBoltGroupRowCount = InsideBoltGroupInfo.RowCount;
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        ///   Gets the distance from the first bolt to the beam compression flange.
        /// </summary>
        public double BoltArm0
        {
            get => GetBoltArm0();
        }

        /// <summary>
        ///   Gets the distance from the second bolt to the beam compression flange.
        /// </summary>
        public double BoltArm1
        {
            get => GetBoltArm1();
        }

        /// <summary>
        ///   Gets the distance from the third bolt to the beam compression flange.
        /// </summary>
        public double BoltArm2
        {
            get => GetBoltArm2();
        }

        /// <summary>
        ///   Gets the distance from the fourth bolt to the beam compression flange.
        /// </summary>
        public double BoltArm3
        {
            get => GetBoltArm3();
        }
        #endregion
    }
}
