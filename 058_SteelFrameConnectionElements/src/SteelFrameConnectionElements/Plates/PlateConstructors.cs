/*
 * Static factory helpers for plate outlines and fastener groups. The contour builders return 2D
 * vertex arrays in counter-clockwise order starting at the origin: a rectangle, a rectangle with
 * corner clips, and a right triangle. The weld-group builders create a TWeldsGroup and add points
 * to it, taken from a section's first border, from a straight segment, or from selected contour
 * vertices chosen by a WeldsArrangementType. The arrangement index lists are laid out for the
 * four-vertex order that CreateRectangle produces.
 */
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Plates
{
    public class PlateConstructors
    {
        public static TBoltsGroup CreateBoltsGroup(xyz InsertionPoint, Bolt Bolt, int RowCount, int ColumnCount, double VerticalSpacing, double HorizontalSpacing, double BoltLength, HoleTypes HoleType, SlotDirection SlotAlignment)
        {
            return new TBoltsGroup(InsertionPoint, Bolt, RowCount, ColumnCount, VerticalSpacing, HorizontalSpacing,
                BoltLength, HoleType, SlotAlignment);
        }

        /// <summary>
        /// Adds contour vertices to the group in the order given. When AllSidesWelded is set, every
        /// vertex is added in contour order and Indexes is ignored; otherwise Contour[Indexes[i]]
        /// is added for each entry, repeats included. An index outside the contour throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static void AssignToContourn(TWeldsGroup Group, xyz[] Contour, int[] Indexes, bool AllSidesWelded)
        {
            int Iterations = AllSidesWelded ? Contour.Length : Indexes.Length;
            int j;
            for (int i = 0, loopTo = Iterations - 1; i <= loopTo; i++)
            {
                if (AllSidesWelded)
                {
                    j = i;
                }
                else
                {
                    j = Indexes[i];
                }

                Group.AddPoint(Contour[j]);
            }
        }

        public static void AssignToContourn(TWeldsGroup Group, xyz[] Contour, int[] Indexes)
        {
            AssignToContourn(Group, Contour, Indexes, false);
        }

        /// <summary>
        /// Index lists refer to CreateRectangle's vertices 0 (0,0), 1 (Width,0), 2 (Width,Height)
        /// and 3 (0,Height). With a clipped contour the same indexes select different corners, and
        /// with a three-vertex contour any list containing 3 throws. An arrangement value without a
        /// case adds no points.
        /// </summary>
        public static void AssignArragement(TWeldsGroup Group, xyz[] Contour, WeldsArrangementType ArrangementType)
        {
            switch (ArrangementType)
            {
                case WeldsArrangementType.All:
                    {
                        AssignToContourn(Group, Contour, new int[0], true);
                        break;
                    }
                case WeldsArrangementType.C:
                    {
                        AssignToContourn(Group, Contour, new[] { 0, 1, 2, 3 });
                        break;
                    }
                case WeldsArrangementType.Lbottom:
                    {
                        AssignToContourn(Group, Contour, new[] { 0, 1, 2 });
                        break;
                    }
                case WeldsArrangementType.Ltop:
                    {
                        AssignToContourn(Group, Contour, new[] { 1, 2, 3 });
                        break;
                    }
                case WeldsArrangementType.OneSide:
                    {
                        // On a rectangle, {1, 2} picks the two corners at x = Width.
                        AssignToContourn(Group, Contour, new[] { 1, 2 });
                        break;
                    }
                case WeldsArrangementType.TopSide:
                    {
                        // On a rectangle, {2, 3} picks the two corners at y = Height.
                        AssignToContourn(Group, Contour, new[] { 2, 3 });
                        break;
                    }
            }
        }

        public static xyz[] CreateRectangle(double Height, double Width)
        {
            return new[] { new xyz(0, 0), new xyz(Width, 0), new xyz(Width, Height), new xyz(0, Height) };
        }

        /// <summary>
        /// Each clip cuts a triangle CornerClipWidth wide and CornerClipHeight high off a corner on
        /// the x = Width side. Example: Height 100, Width 50, with a clip 10 high and 20 wide at
        /// Left, gives (0,0), (50,0), (50,90), (30,100), (0,100). A CornerClip value without a case
        /// returns null.
        /// </summary>
        public static xyz[] CreateRectangleWithCornerClips(double Height, double Width, double CornerClipHeight, double CornerClipWidth, CornerClip CornerClipLocation)
        {
            xyz[] Vrtx = null;
            switch (CornerClipLocation)
            {
                case CornerClip.None:
                    {
                        Vrtx = CreateRectangle(Height, Width);
                        break;
                    }
                // Left removes the corner at (Width, Height).
                case CornerClip.Left:
                    {
                        Vrtx = new xyz[5]
                        {
                            new xyz(0, 0),
                            new xyz(Width, 0),
                            new xyz(Width, Height - CornerClipHeight),
                            new xyz(Width - CornerClipWidth, Height),
                            new xyz(0, Height)
                        };
                        break;
                    }

                // Right removes the corner at (Width, 0).
                case CornerClip.Right:
                    {
                        Vrtx = new xyz[5]
                        {
                            new xyz(0, 0),
                            new xyz(Width - CornerClipWidth, 0),
                            new xyz(Width, CornerClipHeight),
                            new xyz(Width, Height),
                            new xyz(0, Height)
                        };
                        break;
                    }

                case CornerClip.Both:
                    {
                        Vrtx = new xyz[6]
                        {
                            new xyz(0, 0),
                            new xyz(Width - CornerClipWidth, 0),
                            new xyz(Width, CornerClipHeight),
                            new xyz(Width, Height - CornerClipHeight),
                            new xyz(Width - CornerClipWidth, Height),
                            new xyz(0, Height)
                        };
                        break;
                    }
            }

            return Vrtx;
        }

        public static xyz[] CreateRightTriangle(double Height, double Width)
        {
            return new[] { new xyz(0, 0), new xyz(Width, 0), new xyz(0, Height) };
        }

        public static TWeldsGroup CreateWeldsGroup(xyz InsertionPoint, Weld Weld, double Size, FilletArrangeType FilletType, Section Section)
        {
            var Group = new TWeldsGroup(InsertionPoint, Weld, Size, FilletType);
            {
                var withBlock = Section;

                // Only the first border of the section is used, and its points are added in order.
                foreach (xyz C in withBlock.Border[0])
                {
                    Group.AddPoint(C);
                }
            }

            return Group;
        }

        /// <summary>
        /// Builds a single straight segment from the group's local origin to (Length, 0).
        /// </summary>
        public static TWeldsGroup CreateBasicWeldGroup(xyz InsertionPoint, Weld Weld, double Length, double Size, FilletArrangeType FilletType)
        {
            var Group = new TWeldsGroup(InsertionPoint, Weld, Size, FilletType);
            Group.AddPoint(xyz.ZERO);
            Group.AddPoint(new xyz(Length, 0.0D));

            return Group;
        }

        public static TWeldsGroup CreateWeldsGroup(xyz InsertionPoint, Weld Weld, xyz[] Contour, double Size, FilletArrangeType FilletType, WeldsArrangementType ArrangementType)
        {
            var Group = new TWeldsGroup(InsertionPoint, Weld, Size, FilletType);
            AssignArragement(Group, Contour, ArrangementType);

            return Group;
        }
    }
}
