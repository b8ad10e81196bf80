using System;
using System.Collections;

using ConnectionDesignFramework.Database;

using Bentley.Structural.Units;

using SteelFrameConnectionElements.Definitions.Elements;

using MathExtensions;

namespace SteelFrameConnectionElements
{
    /// <summary>
    /// Членове за Проверка коректноста на аргументите в моделиращата среда.
    /// </summary>
    public class WarningsChecks
    {
        /// <summary>
        /// Возвращает минимальную длину свободного пояса для уменьшения профиля балки.
        /// </summary>
        static private double GetMinimumCoped_SupportFlangeFreeLength(Section SupportSection, bool IsBeamInsideSupport)
        {
            // Non-I supports have no flanges to clear, so they return INFINITE. A caller that
            // subtracts a setback from this still gets an effectively unbounded length.
            if (SupportSection.Shape != SectionShapes.I)
            {
                // К тръба няма пояси, значи имаме защита за нещо друго.
                return MathEx.INFINITE;
            };

            // Свободната част е от тялото до скулата, а не от тялото до края на пояса!!!
            double BFsUp = MathEx.Max(SupportSection.bfTop / 2 - SupportSection.tw / 2, SupportSection.bfBot / 2 - SupportSection.tw / 2);

            // Only a beam that sits inside the support has to clear the free flange. Otherwise 0
            // is returned. Example: bfTop 200, bfBot 180 and tw 10 give max(95, 85) = 95.
            if (IsBeamInsideSupport)
            {
                // Greater than setback+coped or setback+coped <= FlangeWidth/2-HalfWeb
                return BFsUp;
            };

            return 0;
        }
        /// <summary>
        /// Връща минималния рез на балката за страхотници при BeamToColumnWeb.
        /// </summary>
        /// <param name="ThicknessRadius">Дебелина - Радиус на стърнина</param>
        static private double GetMinimumCoped_BCWCoped_Ecroachment(double ThicknessRadius)
        {
            // This is a stepped allowance keyed on thickness minus radius. Each band includes its
            // lower bound and excludes its upper bound. The inch limits are scaled by
            // GlobalUnitSystem, so the result is in the current length unit. Example: 0.6 in falls
            // in the 1/2 to 13/16 band and gives 1/4 in.
            if (ThicknessRadius < 5.0 / 16.0 * GlobalUnitSystem.Length.In)
            {
                return 1.0 / 8.0 * GlobalUnitSystem.Length.In;
            }
            else if (ThicknessRadius < 1.0 / 2.0 * GlobalUnitSystem.Length.In)
            {
                return 3.0 / 16.0 * GlobalUnitSystem.Length.In;
            }
            else if (ThicknessRadius < 13.0 / 16.0 * GlobalUnitSystem.Length.In)
            {
                return 1.0 / 4.0 * GlobalUnitSystem.Length.In;
            }
            else if (ThicknessRadius < 5.0 / 4.0 * GlobalUnitSystem.Length.In)
            {
                return 5.0 / 16.0 * GlobalUnitSystem.Length.In;
            };
            // This applies at 1 1/4 in and above.
            return 3.0 / 8.0 * GlobalUnitSystem.Length.In;
        }
        /// <summary>
        /// Връща RCope на балката от страната на подпората при BeamToColumnWeb.
        /// </summary>
        /// <remarks>
        /// Доп. информация: IMPORTANT, IM164, Provide weld access holes in girders,...
        /// Доп. информация: IMPORTANT, IM164, Provide weld access holes in girders,...
        /// </remarks>
        static private RCope GetMinimumCoped_BCWCoped(Section BeamSection, Section SupportSection, double BeamSetback, bool IsBeamInsideSupport)
        {
            // Only for IShapes

            double Dc1;
            // Copes are needed only when a beam flange is wider than Dc1 or than the support's
            // clear depth between flanges (d minus both flange thicknesses). The ZERO tolerance
            // lets an exact match pass without copes.
            double Ct;
            double Cb;
            double CopedTBeam;
            double CopedBBeam;

            // Dc1
            if (SupportSection.kTop - SupportSection.tfTop < MathEx.ZERO && SupportSection.kBot - SupportSection.tfBot < MathEx.ZERO && SupportSection.k1 - SupportSection.tw / 2 < MathEx.ZERO)
            {
                // When neither support flange has fillet depth beyond its thickness and k1 does
                // not pass the half web, the clear depth is just T.
                Dc1 = SupportSection.T;
            }
            else
            {
                // T grows by each flange's fillet slope, (k - tf)/(k1 - tw/2) times the setback,
                // plus a table allowance per side. Example: setback 12, k - tf 10 on both sides,
                // k1 - tw/2 20: 6 + 6 + T + two allowances.
                Dc1 = BeamSetback * (SupportSection.kTop - SupportSection.tfTop) / (SupportSection.k1 - SupportSection.tw / 2) + BeamSetback * (SupportSection.kBot - SupportSection.tfBot) / (SupportSection.k1 - SupportSection.tw / 2) + SupportSection.T + GetMinimumCoped_BCWCoped_Ecroachment(SupportSection.kTop - SupportSection.tfTop) + GetMinimumCoped_BCWCoped_Ecroachment(SupportSection.kBot - SupportSection.tfBot);
            };

            // Ct and Cb
            if (BeamSection.bfTop <= MathEx.Min(Dc1, SupportSection.d - SupportSection.tfTop - SupportSection.tfBot) + MathEx.ZERO && BeamSection.bfBot <= MathEx.Min(Dc1, SupportSection.d - SupportSection.tfTop - SupportSection.tfBot) + MathEx.ZERO)
            {
                // Not needed
                Ct = 0;
                Cb = 0;
                CopedTBeam = 0;
                CopedBBeam = 0;
            }
            else
            {
                // Upper BeamFlange Copes
                CopedTBeam = MathEx.Max(0, GetMinimumCoped_SupportFlangeFreeLength(SupportSection, IsBeamInsideSupport) - BeamSetback);

                // Lower BeamFlange Copes
                CopedBBeam = MathEx.Max(0, GetMinimumCoped_SupportFlangeFreeLength(SupportSection, IsBeamInsideSupport) - BeamSetback);

                // The top and bottom cope lengths use the same formula, so both copes are present
                // or absent together. Their depths differ only by the beam's kTop versus kBot.
                if (CopedTBeam > MathEx.ZERO)
                {
                    Ct = BeamSection.kTop;
                }
                else
                {
                    Ct = 0;
                };

                if (CopedBBeam > MathEx.ZERO)
                {
                    Cb = BeamSection.kBot;
                }
                else
                {
                    Cb = 0;
                };
            };

            // Generate Response
            return new RCope(Ct, CopedTBeam, Cb, CopedBBeam);
        }
        /// <summary>
        /// Връща RCope на балката от страната на подпората при BeamToGirder.
        /// </summary>
        /// <remarks>
        /// Формула от One Steel - Single Plate Shear Connections.pdf.
        /// </remarks>
        static private RCope GetMinimumCoped_BGCoped(Section BeamSection, Section SupportSection, JointType SupportPositionType, double VerticalDifference, double BeamSetback, bool IsBeamInsideSupport)
        {
            // Only for IShapes or Tube

            // USE
            // ws16x26 *Beam + HkRf4x4x1_2_RefAngle(tu4x3x1_2.HssGrl) *Conn

            // Dc1,2 = SetBackGlobal+VertDifference+BeamH/2-Support_T/2
            // Ct,b = Support_Flange - SetBackGlobal

            // Get Dc1 and Dc2 from the above formula.
            double Dc1 = MathEx.Max(0, VerticalDifference + BeamSection.d / 2 - SupportSection.T / 2);
            // Dc1 and Dc2 are how far the beam, shifted by VerticalDifference, reaches past the
            // support's half T above and below. They are clamped at 0. Example: d 400, T 300,
            // VerticalDifference 20 give Dc1 70 and Dc2 30.
            double Dc2 = MathEx.Max(0, -VerticalDifference + BeamSection.d / 2 - SupportSection.T / 2);

            // Ct and Cb
            // Upper BeamFlange Copes
            double CopedTBeam;
            double CopedBBeam;

            // A flange is coped in length only on the side where the beam projects past the
            // support. If the beam stays within T, that flange gets no cope length.
            if (Dc1 > MathEx.ZERO)
            {
                CopedTBeam = MathEx.Max(0, GetMinimumCoped_SupportFlangeFreeLength(SupportSection, IsBeamInsideSupport) - BeamSetback);
            }
            else
            {
                CopedTBeam = 0;
            };

            // Lower BeamFlange Copes
            if (Dc2 > MathEx.ZERO)
            {
                CopedBBeam = MathEx.Max(0, GetMinimumCoped_SupportFlangeFreeLength(SupportSection, IsBeamInsideSupport) - BeamSetback);
            }
            else
            {
                CopedBBeam = 0;
            };

            // Generate Response
            return new RCope(Dc1, CopedTBeam, Dc2, CopedBBeam);
        }

        /// <summary>
        /// Проверява дали са изпълнени всички необходими условия за правилно моделиране.
        /// </summary>
        public static bool BasicMembersCompatibility(Section SupportSection, Section BeamSection, JointType SupportPositionType)
        {
            // With IsBeamInsideSupport false, MembersCompatibility returns true before any cope is
            // checked.
            return MembersCompatibility(SupportSection, BeamSection, SupportPositionType, false, 0.0, 0.0, RCope.NO_COPE);
        }
        /// <summary>
        /// Проверява дали Connector-а се вмества в балката.
        /// </summary>
        /// <remarks>
        /// 04.09.2009 Итена проверката.
        /// 04.09.2009 ISC Issue - Fix plates bigger than web to be exactly fitted in coped members.
        /// </remarks>
        public static bool ConnectorFitInBeam(RGeometricLimits ConnectorLimits, double BeamH, double BeamDepth, double BeamCopeDc1, double BeamCopeDc2)
        {
            // The connector's Y extent must stay inside both the beam's half H and the half depth
            // adjusted by the copes. The lower bound is raised by Dc2 and the upper bound is
            // shifted by Dc1. Example: H 400, depth 400, Dc1 0, Dc2 50 need MinY > -150 and MaxY <
            // 200.
            return (ConnectorLimits.MinY > MathEx.Max(-BeamH / 2, -BeamDepth / 2 + BeamCopeDc2) - MathEx.ZERO && ConnectorLimits.MaxY < MathEx.Min(BeamH / 2, BeamDepth / 2 - BeamCopeDc1) + MathEx.ZERO);
        }
        /// <summary>
        /// Проверява дали Connector-а се вмества в подпората.
        /// </summary>
        /// <remarks>
        /// 04.09.2009 Итена проверката.
        /// 29.07.2008 невмества се само за BeamSplice.
        /// 16.07.2008 Абсолютните стойности на пълния широчина в минуса и в плюса са с една и съща стойност.
        /// </remarks>
        public static bool ConnectorFitInSupport(RGeometricLimits ConnectorLimits, JointType SupportPositionType, double SupportWidth)
        {
            // default(JointType), the enum's zero value, is accepted like the splice types.
            // ArrayList.Contains compares the boxed enums by value. Every other type gets the
            // width check.
            if (new ArrayList(new JointType[] { JointType.BeamSplice, JointType.ColumnSplice, default(JointType) }).Contains(SupportPositionType))
            {
                // Connectors for beam splices or column splices easily fit on these supports.
                return true;
            }
            else
            {
                // The Z extent must fit within ±SupportWidth/2, centred on the support. The ZERO
                // tolerance accepts a connector edge lying exactly on the support edge.
                return (ConnectorLimits.MinZ > -SupportWidth / 2 - MathEx.ZERO && ConnectorLimits.MaxZ < SupportWidth / 2 + MathEx.ZERO);
            }
        }
        /// <summary>
        /// Проверява дали са изпълнени всички необходими условия за правилно моделиране.
        /// </summary>
        /// <param name="VerticalDifference">Vertical diference: > 0 - girder BF above beam; < 0 - beam BF above girder.</param>
        public static bool MembersCompatibility(Section SupportSection, Section BeamSection, JointType SupportPositionType, bool IsBeamInsideSupport, double VerticalDifference, double BeamSetback, RCope Coped)
        {
            // No error for class.Update not referenced
            if (SupportSection == null || BeamSection == null)
            {
                // Missing sections count as compatible rather than throwing.
                return true;
            }
            else if (SupportPositionType == JointType.BeamSplice || SupportPositionType == JointType.ColumnSplice || SupportSection.Shape != SectionShapes.I || BeamSection.Shape != SectionShapes.I || !IsBeamInsideSupport)
            {
                return true;
            };

            RCope CopeMin = GetMinimumCoped(BeamSection, SupportSection, SupportPositionType, VerticalDifference, BeamSetback, IsBeamInsideSupport);
            // Each supplied cope dimension must reach at least the required one. Within ZERO,
            // equal values pass.
            return (Coped.Dc1 > CopeMin.Dc1 - MathEx.ZERO && Coped.Ct > CopeMin.Ct - MathEx.ZERO && Coped.Dc2 > CopeMin.Dc2 - MathEx.ZERO && Coped.Cb > CopeMin.Cb - MathEx.ZERO);
        }
        /// <summary>
        /// Връща RCope на балката от страната на подпората.
        /// </summary>
        public static RCope GetMinimumCoped(Section BeamSection, Section SupportSection, JointType SupportPositionType, double VerticalDifference, double BeamSetback, bool IsBeamInsideSupport)
        {
            // Setback vertical difference is not used for most geometries
            switch (SupportPositionType)
            {
                // VerticalDifference is read only in the girder case.
                case JointType.BeamToColumnWeb:
                    return GetMinimumCoped_BCWCoped(BeamSection, SupportSection, BeamSetback, IsBeamInsideSupport);
                case JointType.BeamToGirder:
                    return GetMinimumCoped_BGCoped(BeamSection, SupportSection, SupportPositionType, VerticalDifference, BeamSetback, IsBeamInsideSupport);
                // Column-flange joints and all other types require no cope.
                case JointType.BeamToColumnFlange:
                    // Not needed
                    return RCope.NO_COPE;
                default:
                    // Not needed
                    return RCope.NO_COPE;
            }
        }
    }
}
