using System;
using System.Linq;

using MathExtensions;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    ///   This structure holds information about bolt-beam distances for an extended end plate connection.
    /// </summary>
    public struct REEPBoltsLeverArmsInfo
    {
        #region Fields
        /// <summary>
        /// True only when both groups have exactly one row. It selects between two layouts: arms 0
        /// and 1 for four bolts, or arms 1 to 4 otherwise. Arms not in the chosen layout return 0.
        /// </summary>
        private readonly bool FHasFourBolts;
        /// <summary>
        /// Every arm starts from mid-thickness of the compression flange, D - TfComp / 2, which is
        /// scaled by 1 / cos(slope). The bolt distances and spacing are then added unscaled.
        /// </summary>
        private readonly double FBeamSectionD;
        private readonly double FBeamSectionTfAtTensionFlange;
        private readonly double FBeamSectionTfAtCompressionFlange;
        /// <summary>
        /// In degrees and converted on each call. As the slope nears 90 degrees the cosine nears
        /// zero and the arms grow without bound.
        /// </summary>
        private readonly double FSlopeAngle;
        /// <summary>
        /// Taken from the outside group only; GetBoltArm4 also applies it to the second inside row.
        /// </summary>
        private readonly double FVerticalSpacing;
        private readonly double FDistToBeamFlangeIn;
        private readonly double FDistToBeamFlangeOut;

        /// <summary>
        ///   Computes the distance from the first bolt to the beam compression flange.
        /// </summary>
        /// <returns>
        /// The bolt arm of the bolt.
        /// </returns>
        /// <remarks>
        /// The function returns the 0 value if there are two-bolts in the connection.
        /// </remarks>
        private double GetBoltArm0()
        {
            if (FHasFourBolts == true)
            {
                // Outside row, DistToBeamFlangeOut beyond the tension flange. With D 0.50, both Tf
                // 0.02, slope 0 and DistOut 0.05: 0.49 + 0.05 = 0.54.
                return (FBeamSectionD - FBeamSectionTfAtCompressionFlange / 2.0) / Math.Cos(MathEx.DegToRad(FSlopeAngle))
                    + FDistToBeamFlangeOut;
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
        /// The function returns the 0 value if there are two-bolts in the connection.
        /// </remarks>
        private double GetBoltArm1()
        {
            if (FHasFourBolts == true)
            {
                // Inside row: the tension flange thickness is removed before scaling, then
                // DistToBeamFlangeIn is subtracted. Same example with DistIn 0.05: 0.47 - 0.05 =
                // 0.42.
                return (FBeamSectionD - FBeamSectionTfAtCompressionFlange / 2.0 - FBeamSectionTfAtTensionFlange) / Math.Cos(MathEx.DegToRad(FSlopeAngle))
                    - FDistToBeamFlangeIn;
            }
            else
            {
                // Without four bolts, two outside and two inside rows are laid out whatever the
                // actual row counts. This row is one VerticalSpacing beyond BoltArm2, e.g. 0.54 +
                // 0.08 = 0.62.
                return (FBeamSectionD - FBeamSectionTfAtCompressionFlange / 2.0) / Math.Cos(MathEx.DegToRad(FSlopeAngle))
                    + FDistToBeamFlangeOut + FVerticalSpacing;
            }

        }

        /// <summary>
        ///   Computes the distance from the third bolt to the beam compression flange.
        /// </summary>
        /// <returns>
        /// The bolt arm of the bolt.
        /// </returns>
        /// <remarks>
        /// The function returns the 0 value if there are four-bolts the connection.
        /// </remarks>
        private double GetBoltArm2()
        {
            if (FHasFourBolts == false)
            {
                // Same value as BoltArm0 in the four-bolt layout; here BoltArm1 holds the row
                // further out.
                return (FBeamSectionD - FBeamSectionTfAtCompressionFlange / 2.0) / Math.Cos(MathEx.DegToRad(FSlopeAngle))
                    + FDistToBeamFlangeOut;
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
        /// The function returns the 0 value if there are four-bolts the connection.
        /// </remarks>
        private double GetBoltArm3()
        {
            double ReturnValue = 0d;

            if (FHasFourBolts == false)
            {
                // Same value as BoltArm1 in the four-bolt layout, e.g. 0.42.
                ReturnValue = (FBeamSectionD - FBeamSectionTfAtCompressionFlange / 2.0 - FBeamSectionTfAtTensionFlange) / Math.Cos(MathEx.DegToRad(FSlopeAngle))
                    - FDistToBeamFlangeIn;
            }

            return ReturnValue;
        }

        /// <summary>
        ///   Computes the distance from the fifth bolt to the beam compression flange.
        /// </summary>
        /// <returns>
        /// The bolt arm of the bolt.
        /// </returns>
        /// <remarks>
        /// The function returns the 0 value if there are four-bolts the connection.
        /// </remarks>
        private double GetBoltArm4()
        {
            if (FHasFourBolts == false)
            {
                // Second inside row, one VerticalSpacing further in, e.g. 0.42 - 0.08 = 0.34.
                return (FBeamSectionD - FBeamSectionTfAtCompressionFlange / 2.0 - FBeamSectionTfAtTensionFlange) / Math.Cos(MathEx.DegToRad(FSlopeAngle))
                    - FDistToBeamFlangeIn - FVerticalSpacing;
            }
            else
            {
                return 0;
            }
        }
        #endregion Functions

        #region Constructors
        /// <summary>
        ///   Initializes a new instance of the <see cref="REEPBoltsLeverArmsInfo"/> struct.
        /// </summary>
        /// <param name="OutsideBoltGroupInfo">
        /// The information about the outside bolt group.
        /// </param>
        /// <param name="InsideBoltGroupInfo">
        /// The information about the inside bolt group.
        /// </param>
        /// <param name="BeamSectionD">
        /// The depth of the beam.
        /// </param>
        /// <param name="BeamSectionTfAtTensionFlange">
        /// The flange thickness at the tension side of the beam.
        /// </param>
        /// <param name="BeamSectionTfAtCompressionFlange">
        /// The flange thickness at the compression side of the beam.
        /// </param>
        /// <param name="SlopeAngle">
        /// The slope angle [in degrees].
        /// </param>
        public REEPBoltsLeverArmsInfo(
            RBoltGroupInfoAlert OutsideBoltGroupInfo, RBoltGroupInfoAlert InsideBoltGroupInfo,
            double BeamSectionD, double BeamSectionTfAtTensionFlange, double BeamSectionTfAtCompressionFlange,
            double SlopeAngle)
        {
            // A mixed case, such as one outside row with two inside rows, takes the non-four-bolt
            // layout.
            FHasFourBolts = InsideBoltGroupInfo.RowCount == 1 && OutsideBoltGroupInfo.RowCount == 1;
            FBeamSectionD = BeamSectionD;
            FBeamSectionTfAtTensionFlange = BeamSectionTfAtTensionFlange;
            FBeamSectionTfAtCompressionFlange = BeamSectionTfAtCompressionFlange;
            FSlopeAngle = SlopeAngle;
            FVerticalSpacing = OutsideBoltGroupInfo.VerticalSpacing;
            FDistToBeamFlangeIn = InsideBoltGroupInfo.DistanceToBeamFlange;
            FDistToBeamFlangeOut = OutsideBoltGroupInfo.DistanceToBeamFlange;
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

        /// <summary>
        ///   Gets the distance from the fifth bolt to the beam compression flange.
        /// </summary>
        public double BoltArm4
        {
            get => GetBoltArm4();
        }
        #endregion
    }
}
