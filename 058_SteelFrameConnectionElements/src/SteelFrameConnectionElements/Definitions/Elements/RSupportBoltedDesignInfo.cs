
using ConnectionDesignFramework.Database;

using MathExtensions;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// The <see cref="RSupportBoltedDesignInfo"/> structure contains the relevant information to determine the correct location
    /// and distribution of the web holes.
    /// </summary>
    public struct RSupportBoltedDesignInfo
    {
        /// <summary>
        /// Not readonly because BasicInfo can replace it. FBoltHolesInfo is built once in the
        /// constructor, so replacing BasicInfo later does not recompute the hole offset or the edge
        /// distance.
        /// </summary>
        private RSupportInfo FSupportInfo;
        private readonly RBoltHolesInfo FBoltHolesInfo;

        private double GetConnectedWidth()
        {
            return FSupportInfo.ConnectedWidth;
        }

        private Section GetSection()
        {
            return FSupportInfo.Section;
        }

        /// <summary>
        /// Create a new instance of the <see cref="RSupportBoltedDesignInfo"/> structure.
        /// </summary>
        /// <param name="SupportInfo">
        /// The support information as an <see cref="RSupportInfo"/> object.
        /// </param>
        /// <param name="SpaH">
        /// The horizontal spacing, in unit meters, between each column of web holes.
        /// </param>
        /// <param name="PlateLeV">
        /// The distance from the edge of the plate to the first bolt.
        /// </param>
        /// <param name="HoleType">
        /// The <see cref="HoleTypes"/> object that determines what kind of bolt hole to assign.
        /// </param>
        /// <param name="IsColumnEnd">
        /// When true, <paramref name="PlateLeV"/> is taken into account. This is useful when
        /// the structure is required to calculate the distribution of web holes that connect
        /// a column.
        /// </param>
        /// <param name="VertSlot">
        /// The vertical <see cref="SlotDirection"/> of the web hole.
        /// </param>
        public RSupportBoltedDesignInfo(RSupportInfo SupportInfo, double SpaH, double PlateLeV, HoleTypes HoleType, SlotDirection VertSlot, bool IsColumnEnd)
        {
            double XDist;

            // For HSS supports the holes get no horizontal offset.
            if (SupportInfo.SectionIsHSS)
            {
                XDist = 0;
            }
            else
            {
                // Other sections centre the bolt columns on the connected width. For example,
                // width 0.20 and SpaH 0.10 give XDist 0.05 on each side. Nothing checks this, so a
                // SpaH wider than the width gives a negative offset.
                XDist = (SupportInfo.ConnectedWidth - SpaH) / 2.0;
            }

            FSupportInfo = SupportInfo;
            // PlateLeV is used only for a column end; otherwise MathEx.INFINITE is passed in its
            // place.
            FBoltHolesInfo = new RBoltHolesInfo(
                IsColumnEnd ? PlateLeV : MathEx.INFINITE,
                XDist, HoleType, VertSlot);
        }

        /// <summary>
        /// The Section of the connected member.
        /// </summary>
        public Section Section { get { return GetSection(); } }

        /// <summary>
        /// The basic information of the Connected member.
        /// </summary>
        public RSupportInfo BasicInfo { get => FSupportInfo; set => FSupportInfo = value; }

        /// <summary>
        /// The hole information of the connected member.
        /// </summary>
        public RBoltHolesInfo BoltInfo { get => FBoltHolesInfo; }

        /// <summary>
        /// The Width of the connected support.
        /// </summary>
        public double ConnectedWidth { get => GetConnectedWidth(); }

    }
}
