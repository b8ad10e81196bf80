/*
 * Numbers locations from Default = 0 to Brace = 36 as int constants. It turns a number back into
 * text in two ways: Name returns the constant's own identifier through nameof, while Description
 * reads a SteelFrameStrings member. Both methods switch on the same constants and return an empty
 * string for Default and for any number they do not list, such as -1 or 37, so neither throws.
 * Nothing is stored, so calls can come in any order.
 */
using System;

namespace SteelFrameConnectionElements.LanguageStrings
{
    /// <summary>Location descriptors used in the solver.
    /// <para>Descriptores de ubicación usados en el solver.</para></summary>
    public static class LocationDescriptors
    {
        /// <summary>
        /// Default maps to an empty string in both methods, the same result as an unknown number,
        /// so the text alone cannot tell the two apart.
        /// </summary>
        public const int Default = 0;           // 0
        public const int Left = 1;              // 1
        public const int Right = 2;             // 2
        public const int Top = 3;               // 3
        public const int Bottom = 4;            // 4
        /// <summary>
        /// The corners 5 to 8 run upper right, upper left, lower left, lower right. The beam and
        /// column pairs 9 to 16 follow the same corner order, with the beam first in each pair.
        /// </summary>
        public const int UpperRight = 5;        // 5
        public const int UpperLeft = 6;         // 6
        public const int LowerLeft = 7;         // 7
        public const int LowerRight = 8;        // 8
        public const int UpperRightBeam = 9;    // 9
        public const int UpperRightColumn = 10; // 10
        public const int UpperLeftBeam = 11;    // 11
        public const int UpperLeftColumn = 12;  // 12
        public const int LowerLeftBeam = 13;    // 13
        public const int LowerLeftColumn = 14;  // 14
        public const int LowerRightBeam = 15;   // 15
        public const int LowerRightColumn = 16; // 16
        /// <summary>
        /// RightColumn comes before LeftColumn here, while the plain Left and Right codes put left
        /// first.
        /// </summary>
        public const int RightColumn = 17;      // 17
        public const int LeftColumn = 18;       // 18
        public const int UpperBeam = 19;        // 19
        public const int LowerBeam = 20;        // 20
        public const int RightBase = 21;        // 21
        public const int LeftBase = 22;         // 22
        public const int MajorAxis = 23;        // 23
        public const int MinorAxis = 24;        // 24
        public const int RightBeam = 25;        // 25
        public const int FrontBeam = 26;        // 26
        public const int FrontColumn = 27;      // 27
        /// <summary>
        /// The brace codes 28 to 31 and the corner codes 32 to 35 both run front right, rear right,
        /// front left, rear left.
        /// </summary>
        public const int FrontRightBrace = 28;  // 28
        public const int RearRightBrace = 29;   // 29
        public const int FrontLeftBrace = 30;   // 30
        public const int RearLeftBrace = 31;    // 31
        public const int FrontRight = 32;       // 32
        public const int RearRight = 33;        // 33
        public const int FrontLeft = 34;        // 34
        public const int RearLeft = 35;         // 35
        /// <summary>
        /// Brace is the highest code. A new constant needs a case in both Name and Description, or
        /// those methods return an empty string for it.
        /// </summary>
        public const int Brace = 36;            // 36

        /// <summary>
        /// Results come from nameof, so Name(15) returns "LowerRightBeam", the identifier itself,
        /// independent of SteelFrameStrings. Renaming a constant changes the text Name gives for
        /// it.
        /// </summary>
        public static string Name(int Index)
        {
            // Case labels must be distinct compile-time constants, so giving two constants the
            // same number would make the compiler reject this switch and the one in Description.
            switch (Index)
            {
                case Default: return string.Empty;
                case Left: return nameof(Left);
                case Right: return nameof(Right);
                case Top: return nameof(Top);
                case Bottom: return nameof(Bottom);
                case UpperRight: return nameof(UpperRight);
                case UpperLeft: return nameof(UpperLeft);
                case LowerLeft: return nameof(LowerLeft);
                case LowerRight: return nameof(LowerRight);
                case UpperRightBeam: return nameof(UpperRightBeam);
                case UpperRightColumn: return nameof(UpperRightColumn);
                case UpperLeftBeam: return nameof(UpperLeftBeam);
                case UpperLeftColumn: return nameof(UpperLeftColumn);
                case LowerLeftBeam: return nameof(LowerLeftBeam);
                case LowerLeftColumn: return nameof(LowerLeftColumn);
                case LowerRightBeam: return nameof(LowerRightBeam);
                case LowerRightColumn: return nameof(LowerRightColumn);
                case RightColumn: return nameof(RightColumn);
                case LeftColumn: return nameof(LeftColumn);
                case UpperBeam: return nameof(UpperBeam);
                case LowerBeam: return nameof(LowerBeam);
                case RightBase: return nameof(RightBase);
                case LeftBase: return nameof(LeftBase);
                case MajorAxis: return nameof(MajorAxis);
                case MinorAxis: return nameof(MinorAxis);
                case RightBeam: return nameof(RightBeam);
                case FrontBeam: return nameof(FrontBeam);
                case FrontColumn: return nameof(FrontColumn);
                case FrontRightBrace: return nameof(FrontRightBrace);
                case RearRightBrace: return nameof(RearRightBrace);
                case FrontLeftBrace: return nameof(FrontLeftBrace);
                case RearLeftBrace: return nameof(RearLeftBrace);
                case FrontRight: return nameof(FrontRight);
                case RearRight: return nameof(RearRight);
                case FrontLeft: return nameof(FrontLeft);
                case RearLeft: return nameof(RearLeft);
                case Brace: return nameof(Brace);

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns a SteelFrameStrings member: Left to Bottom read REPORT_SCR_0000006A to _6D, and
        /// the four corners read REPORT_JOA_00000001 to _04. Codes 9 to 22 read the consecutive
        /// REPORT_SCR_0000006E to _7B, 25 to 27 read REPORT_MAR_00000001 to _03, and 28 to 35 read
        /// REPORT_SER_0000000A to _11.
        /// </summary>
        public static string Description(int Index)
        {
            switch (Index)
            {
                case Default: return string.Empty;
                case Left: return SteelFrameStrings.REPORT_SCR_0000006A;
                case Right: return SteelFrameStrings.REPORT_SCR_0000006B;
                case Top: return SteelFrameStrings.REPORT_SCR_0000006C;
                case Bottom: return SteelFrameStrings.REPORT_SCR_0000006D;
                case UpperRight: return SteelFrameStrings.REPORT_JOA_00000001;
                case UpperLeft: return SteelFrameStrings.REPORT_JOA_00000002;
                case LowerLeft: return SteelFrameStrings.REPORT_JOA_00000003;
                case LowerRight: return SteelFrameStrings.REPORT_JOA_00000004;
                case UpperRightBeam: return SteelFrameStrings.REPORT_SCR_0000006E;
                case UpperRightColumn: return SteelFrameStrings.REPORT_SCR_0000006F;
                case UpperLeftBeam: return SteelFrameStrings.REPORT_SCR_00000070;
                case UpperLeftColumn: return SteelFrameStrings.REPORT_SCR_00000071;
                case LowerLeftBeam: return SteelFrameStrings.REPORT_SCR_00000072;
                case LowerLeftColumn: return SteelFrameStrings.REPORT_SCR_00000073;
                case LowerRightBeam: return SteelFrameStrings.REPORT_SCR_00000074;
                case LowerRightColumn: return SteelFrameStrings.REPORT_SCR_00000075;
                case RightColumn: return SteelFrameStrings.REPORT_SCR_00000076;
                case LeftColumn: return SteelFrameStrings.REPORT_SCR_00000077;
                case UpperBeam: return SteelFrameStrings.REPORT_SCR_00000078;
                case LowerBeam: return SteelFrameStrings.REPORT_SCR_00000079;
                case RightBase: return SteelFrameStrings.REPORT_SCR_0000007A;
                case LeftBase: return SteelFrameStrings.REPORT_SCR_0000007B;
                // MajorAxis and MinorAxis reuse REPORT_SCR_00000012 and _13, the keys
                // LanguageReport.Description gives for BasePlateDesignAxisOption.Major and Minor.
                case MajorAxis: return SteelFrameStrings.REPORT_SCR_00000012;
                case MinorAxis: return SteelFrameStrings.REPORT_SCR_00000013;
                case RightBeam: return SteelFrameStrings.REPORT_MAR_00000001;
                case FrontBeam: return SteelFrameStrings.REPORT_MAR_00000002;
                case FrontColumn: return SteelFrameStrings.REPORT_MAR_00000003;
                case FrontRightBrace: return SteelFrameStrings.REPORT_SER_0000000A;
                case RearRightBrace: return SteelFrameStrings.REPORT_SER_0000000B;
                case FrontLeftBrace: return SteelFrameStrings.REPORT_SER_0000000C;
                case RearLeftBrace: return SteelFrameStrings.REPORT_SER_0000000D;
                case FrontRight: return SteelFrameStrings.REPORT_SER_0000000E;
                case RearRight: return SteelFrameStrings.REPORT_SER_0000000F;
                case FrontLeft: return SteelFrameStrings.REPORT_SER_00000010;
                case RearLeft: return SteelFrameStrings.REPORT_SER_00000011;
                // REPORT_SCR_00000043 is also read by the Brace property of LanguageReport, so
                // Description(36) and that property give the same text.
                case Brace: return SteelFrameStrings.REPORT_SCR_00000043;
                // An unlisted number, for example 37, lands here and yields an empty string,
                // matching Name.
                default:
                    return string.Empty;
            }
        }
    }
}
