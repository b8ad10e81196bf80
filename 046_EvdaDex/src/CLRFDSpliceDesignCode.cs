/*
 * Groups the enumerations that label check results, section and concrete classes, cross-frame
 * connections, fatigue categories and types, force kinds, highway kinds, limit states, load cases,
 * member kinds, shapes, steel kinds and beam kinds. They are nested in a class that has no other
 * members. Every enum is based on int, and all of them except EFatigueDetailCategory give explicit
 * values, so stored or exchanged integers keep their meaning only while those values stay as
 * written.
 */
using ConnectionDesignFramework.Database;

namespace EvdaDex
{
    public class CLRFDSpliceDesignCode
    {
        /// <summary>
        /// Unknown is 0, so a default-initialised ECheckResultType reads as Unknown rather than as
        /// Pass or Fail.
        /// </summary>
        public enum ECheckResultType : int
        {
            Unknown = 0,
            Fail = 1,
            Pass = 2,
        }

        /// <summary>
        /// Here Unknown is 2 and Compact is 0, so an unset value of this type reads as Compact, not
        /// Unknown. EConcreteType below behaves the same way, with Normal as its default.
        /// </summary>
        public enum ECompositeSectionQualification : int
        {
            Compact = 0,
            NonCompact = 1,
            Unknown = 2,
        }

        public enum EConcreteType : int
        {
            Normal = 0,
            LightWeight = 1,
            Unknown = 2,
        }

        public enum ECrossframeConnectionType : int
        {
            Welded = 0,
            Bolted = 1,
        }

        /// <summary>
        /// No explicit values are given, so members number from 0 in declaration order, A = 0
        /// through Undefined = 10. Inserting or reordering a member shifts the stored integer of
        /// every member after it.
        /// </summary>
        public enum EFatigueDetailCategory : int
        {
            A,
            B,
            B_Prim,
            C,
            C_Prim,
            D,
            E,
            E_Prim,
            M164_A325_BoltsAxialTension,
            M253_A490_BoltsAxialTension,
            Undefined,
        }

        public enum EFatigueType : int
        {
            Fatigue_I_InfiniteLife = 0,
            Fatigue_II_FinitLife = 1,
            Undefined = 2,
        }

        public enum EForceType : int
        {
            Tension = 0,
            Shear = 1,
            Torsion = 2,
            Bearing = 3,
            Compression = 4,
        }

        public enum EHighwayType : int
        {
            RuralInterstate = 0,
            UrbanInterstate = 1,
            OtherRural = 2,
            OtherUrban = 3,
        }

        /// <summary>
        /// Values run without gaps from 0 to 11: strength states first, then service, fatigue and
        /// construction.
        /// </summary>
        public enum ELimitState : int
        {
            Strength_1 = 0,
            Strength_2 = 1,
            Strength_3 = 2,
            Strength_4 = 3,
            Strength_5 = 4,
            Service_1 = 5,
            Service_2 = 6,
            Service_3 = 7,
            Service_4 = 8,
            Fatigue_1 = 9,
            Fatigue_2 = 10,
            Construction = 11,
        }

        public enum ELoadType : int
        {
            DC1 = 0,
            DC2 = 1,
            DW = 2,
            LL_I_P = 3,
            LL_I_M = 4,
            WIND = 5,
            TEMPERATURE = 6,
            PEDESTRIAN = 7,
            /// <summary>
            /// Not a load case: its value 8 equals the number of members declared before it (DC1 =
            /// 0 through PEDESTRIAN = 7). Because the value is written out, it has to be raised by
            /// hand whenever a load case is added.
            /// </summary>
            ELOADTYPE_COUNT = 8,
        }

        public enum EMemberType : int
        {
            SimpleSpanGirder = 0,
            ContinuousGirderNearInteriorSupport = 1,
            ContinuousGirderNotNearInteriorSupport = 2,
            CantileverGirder = 3,
            OrthotopicDeckPlateWheelLoadConnection = 4,
            Truss = 5,
            Transverse = 6,
        }

        public enum EMemberLineType : int
        {
            Straight = 0,
            Curved = 1,
        }

        public enum EShape : int
        {
            Unassigned = 0,
            I = 1,
            BuiltUpI = 2,
            BuiltUpHaunched = 3,
            Channel = 4,
            BuiltUpC = 5,
            Angle = 6,
            Tee = 7,
            Box = 8,
            BuiltUpBox = 9,
            CircularHollow = 10,
            DoubleAngle = 11,
            RectangularBar = 12,
            CircularBar = 13,
            Custom = 14,
            Z = 15,
            IWithChannelCap = 16,
            I2C = 17,
            IWithCoverPlates = 18,
            IWeldedWithCoverPlates = 19,
            ColdFormedCWithoutLips = 20,
            ColdFormedCWithLips = 21,
            ColdFormedZWithoutLips = 22,
            ColdFormedZWithLips = 23,
            ColdFormedEqualLegAnglesWithoutLips = 24,
            ColdFormedEqualLegAnglesWithLips = 25,
            ColdFormedHatWithoutLips = 26,
            ColdFormedCylindricalTube = 27,
            ColdFormedRectangularTube = 28,
            ColdFormedCBox = 29,
            ColdFormedI2CWithoutLips = 30,
            ColdFormedI2CWithLips = 31,
            AASHTOTub = 32,
            PlatedAngle = 33,
            StarAngle = 34,
            QuadAngle = 35,
        }

        public enum ESteelType : int
        {
            Reinforced = 0,
            Prestressed = 1,
        }

        public enum ETypeOfBeam : int
        {
            RolledBeam = 0,
            PlateGirder = 1,
        }
    }
}
