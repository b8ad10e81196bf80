/*
 * Gathers the row counts, spacings and flange distances of an end plate's bolt groups in one
 * struct. The counts and the horizontal spacing go through the alert objects passed to the
 * constructor, and the other values are plain fields. Since this is a struct, copying it copies
 * the plain fields, so a change made on a copy leaves the original's spacings, distances, column
 * count and configuration unchanged. The alert objects are shared with the joint, so count changes
 * reach it however the struct is reached. Code that edits the plain fields must therefore work on
 * the stored instance, not on a local copy.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// Bolt layout of a moment end plate: the row counts of each group (outer/inner, top/bottom,
    /// haunch, and the flushed variants) are the joint's own alert values, so setting a count here
    /// sets it in the joint and raises its change notice; spacings and flange distances are kept
    /// here. Held in a field and changed in place.
    /// </summary>
    public struct RBoltGroupCollectionDataAlert
    {
        private readonly TValueAlertInt FOuterTopNrow;
        private readonly TValueAlertInt FInnerTopNrow;
        private readonly TValueAlertInt FInnerTopFlushedNrow;
        private readonly TValueAlertInt FOuterBottomNrow;
        private readonly TValueAlertInt FInnerBottomNrow;
        private readonly TValueAlertInt FInnerBottomFlushedNrow;
        private readonly TValueAlertInt FInnerHaunchNrow;
        private readonly TValueAlertInt FInnerHaunchFlushedNrow;
        private readonly TValueAlertInt FOuterHaunchNrow;
        private readonly TValueAlertDbl FHorizontalSpacing;

        /// <summary>
        /// These plain fields are set directly and have no change notice.
        /// </summary>
        public Bolt Bolts;
        public int Ncol;
        public int Configuration;

        /// <summary>
        /// One vertical bolt spacing for each group, all starting at 0.
        /// </summary>
        public double OuterTopSpaV;
        public double InnerTopSpaV;
        public double OuterBottomSpaV;
        public double InnerBottomSpaV;
        public double InnerHaunchSpaV;
        public double OuterHaunchSpaV;

        /// <summary>
        /// One distance from the flange for each group, all starting at 0.
        /// </summary>
        public double OuterTopDistToFlange;
        public double InnerTopDistToFlange;
        public double OuterBottomDistToFlange;
        public double InnerBottomDistToFlange;
        public double InnerHaunchDistToFlange;
        public double OuterHaunchDistToFlange;

        /// <summary>
        /// Every field must be assigned in a struct constructor. Only the alert objects come from
        /// the caller, and the rest get defaults: no bolt, configuration 0, and zero spacings and
        /// distances.
        /// </summary>
        public RBoltGroupCollectionDataAlert(TValueAlertInt OuterTopNrow, TValueAlertInt InnerTopNrow, TValueAlertInt InnerTopFlushedNrow,
            TValueAlertInt OuterBottomNrow, TValueAlertInt InnerBottomNrow, TValueAlertInt InnerBottomFlushedNrow,
            TValueAlertInt InnerHaunchNrow, TValueAlertInt InnerHaunchFlushedNrow, TValueAlertInt OuterHaunchNrow, TValueAlertDbl HorizontalSpacing)
        {
            FOuterTopNrow = OuterTopNrow;
            FInnerTopNrow = InnerTopNrow;
            FInnerTopFlushedNrow = InnerTopFlushedNrow;
            FOuterBottomNrow = OuterBottomNrow;
            FInnerBottomNrow = InnerBottomNrow;
            FInnerBottomFlushedNrow = InnerBottomFlushedNrow;
            FInnerHaunchNrow = InnerHaunchNrow;
            FInnerHaunchFlushedNrow = InnerHaunchFlushedNrow;
            FOuterHaunchNrow = OuterHaunchNrow;
            FHorizontalSpacing = HorizontalSpacing;
            Bolts = null;
            // Two bolt columns by default.
            Ncol = 2;
            Configuration = 0;
            OuterTopSpaV = InnerTopSpaV = OuterBottomSpaV = InnerBottomSpaV = InnerHaunchSpaV = OuterHaunchSpaV = 0.0;
            OuterTopDistToFlange = InnerTopDistToFlange = OuterBottomDistToFlange = InnerBottomDistToFlange = InnerHaunchDistToFlange = OuterHaunchDistToFlange = 0.0;
        }

        /// <summary>
        /// Each count property reads or writes Value on its alert object and stores nothing in the
        /// struct itself.
        /// </summary>
        public int OuterTopNrow { get => FOuterTopNrow.Value; set => FOuterTopNrow.Value = value; }
        public int InnerTopNrow { get => FInnerTopNrow.Value; set => FInnerTopNrow.Value = value; }
        public int InnerTopFlushedNrow { get => FInnerTopFlushedNrow.Value; set => FInnerTopFlushedNrow.Value = value; }
        public int OuterBottomNrow { get => FOuterBottomNrow.Value; set => FOuterBottomNrow.Value = value; }
        public int InnerBottomNrow { get => FInnerBottomNrow.Value; set => FInnerBottomNrow.Value = value; }
        public int InnerBottomFlushedNrow { get => FInnerBottomFlushedNrow.Value; set => FInnerBottomFlushedNrow.Value = value; }
        public int InnerHaunchNrow { get => FInnerHaunchNrow.Value; set => FInnerHaunchNrow.Value = value; }
        public int InnerHaunchFlushedNrow { get => FInnerHaunchFlushedNrow.Value; set => FInnerHaunchFlushedNrow.Value = value; }
        public int OuterHaunchNrow { get => FOuterHaunchNrow.Value; set => FOuterHaunchNrow.Value = value; }
        /// <summary>
        /// The only non-count value routed through an alert object, so horizontal spacing changes
        /// reach the joint as well.
        /// </summary>
        public double HorizontalSpacing { get => FHorizontalSpacing.Value; set => FHorizontalSpacing.Value = value; }
    }
}
