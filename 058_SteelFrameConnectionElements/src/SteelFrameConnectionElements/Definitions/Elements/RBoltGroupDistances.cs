using MathExtensions;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    ///   This structure holds information about the bolts distances in a bolt group.
    /// </summary>
    public struct RBoltGroupDistances
    {
        /// <summary>
        /// Immutable once built, and all three values are stored as given. GroupListIndex is not
        /// checked against any list here. A default instance has index 0 and zero distances, which
        /// cannot be told apart from a real group at index 0.
        /// </summary>
        private readonly int FGroupListIndex;
        private readonly double FBeamFlangeDistance;
        private readonly double FClosestBoltToBeamFlangeOrdinate;

        /// <summary>
        ///   Initializes a new instance of the <see cref="RBoltGroupDistances"/> with the specified index, beam flange distance and closest bolt to beam flange ordinate.
        /// </summary>
        /// <param name="GroupListIndex">
        /// The index of the group list.
        /// </param>
        /// <param name="BeamFlangeDistance">
        /// The distance of the beam flange.
        /// </param>
        /// <param name="ClosestBoltToBeamFlangeOrdinate">
        /// The ordinate of the closest bolt to the beam flange.
        /// </param>
        public RBoltGroupDistances(int GroupListIndex, double BeamFlangeDistance, double ClosestBoltToBeamFlangeOrdinate)
        {
            FGroupListIndex = GroupListIndex;
            FBeamFlangeDistance = BeamFlangeDistance;
            FClosestBoltToBeamFlangeOrdinate = ClosestBoltToBeamFlangeOrdinate;
        }

        /// <summary>
        ///   Gets the index of the group list.
        /// </summary>
        public int GroupListIndex { get => FGroupListIndex; }

        /// <summary>
        ///   Gets the distance of the beam flange for the specified bolt group.
        /// </summary>
        public double BeamFlangeDistance { get => FBeamFlangeDistance; }

        /// <summary>
        ///   Gets the ordinate of the closest bolt to the beam flange.
        /// </summary>
        public double ClosestBoltToBeamFlangeOrdinate { get => FClosestBoltToBeamFlangeOrdinate; }
    }
}
