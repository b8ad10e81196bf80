using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using MathExtensions;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Plates;
using System;
using System.Linq;

namespace SteelFrameConnectionElements.Connector
{
    public class TConnector : TConnectorBase
    {
        private readonly TGenericPlate FSupportPlate;
        private readonly TGenericPlate FBeamPlate;
        private ConnectionPosition FPosOfConn;
        private GirderBeamAlignment FGirderBeamAlignment;
        /// <summary>
        /// This starts with no slant, so a connector that never has its angles set applies no
        /// rotation.
        /// </summary>
        private MathExtensions.XYZ.SlantAnglesTransformer FTransformer = MathExtensions.XYZ.SlantAnglesTransformer.NO_SLANT_ANGLES;
        private JointType FSupportPositionType = JointType.BeamToColumnFlange;
        /// <summary>
        /// The plates are stored as given and are shared with the caller. Changes made through
        /// Fill* and AdjustBeamCoped act on those same objects.
        /// </summary>
        public TConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
        {
            this.FBeamPlate = BeamPlate;
            this.FSupportPlate = SupportPlate;
            // Defaults are applied last, so a new connector always starts as a centered
            // column-flange joint with zero angles and ID -1.
            AssignDefaultValues();
        }
        private double FDistTopGirder;
        private ConnectionDesignFramework.Database.Material FMaterial;
        private bool FShortSideOnBeam;
        private double FHorizontalEccentricity;
        private double FVerticalEccentricity;
        private double FAppliedHorizontalEccentricity;
        private double FAdjustedSupportLeH = double.NaN;
        private int FLocation;
        private double FSlopeAngle;
        private double FSkewAngle;
        private double FRotationAngle;
        private int FID;
        private bool FDoubleConnector;
        private double FDistTopEdgeUser;
        private bool FUseDistTopEdgeUser = false;
        private BuiltUpIFlangePosition m_supportFlangePosition;


        /// <summary>
        /// Sets the connection location.
        /// </summary>
        /// <param name="Value">The connection location.</param>
        private void SetLocation(int Value)
        {
            // The field is written only when the value differs. Assigning the same location again
            // does nothing.
            if (Value != FLocation)
            {
                this.FLocation = Value;
            }
        }

        /// <summary>
        /// Gets the beam (section) depth.
        /// </summary>
        /// <returns></returns>
        private double GetBeamSectionD()
        {
            double view16;
            // With no section, the beam plate length stands in for the depth.
            if (!(GetBeamSection() is null))
            {
                view16 = GetBeamSection().d;
            }
            else
            {
                view16 = BeamPlate.L;
            }
            return view16;
        }

        /// <summary>
        /// Gets the beam flange width.
        /// </summary>
        /// <returns></returns>
        private double GetBeamSectionBf()
        {
            double view6;
            // This null check reads BeamPlate.Section, while the value read next comes from the
            // virtual GetBeamSection.
            if (!(BeamPlate.Section is null))
            {
                view6 = GetBeamSection().bfTop;
            }
            else
            {
                view6 = BeamPlate.tp;
            }
            return view6;
        }

        /// <summary>
        /// Gets the beam flange width (top flange).
        /// </summary>
        /// <returns></returns>
        private double GetBeamSectionBfTop()
        {
            double view6;

            if (!(BeamPlate.Section is null))
            {
                view6 = GetBeamSection().bfTop;
            }
            else
            {
                view6 = BeamPlate.tp;
            }
            return view6;
        }

        /// <summary>
        /// Gets the beam flange width (bottom flange).
        /// </summary>
        /// <returns></returns>
        private double GetBeamSectionBfBot()
        {
            double view6;

            if (!(BeamPlate.Section is null))
            {
                view6 = GetBeamSection().bfBot;
            }
            else
            {
                view6 = BeamPlate.tp;
            }
            return view6;
        }

        /// <summary>
        /// Gets the beam section T (for T-sections only).
        /// </summary>
        /// <returns></returns>
        private double GetBeamSectionT()
        {
            double view14;
            if (!(BeamPlate.Section is null))
            {
                view14 = GetBeamSection().T;
            }
            else
            {
                view14 = BeamPlate.L;
            }
            return view14;
        }

        /// <summary>
        /// Gets the beam web thickness.
        /// </summary>
        /// <returns></returns>
        private double GetBeamSectionTw()
        {
            double view12;
            if (!(BeamPlate.Section is null))
            {
                view12 = GetBeamSection().tw;
            }
            else
            {
                view12 = BeamPlate.tp;
            }
            return view12;
        }

        /// <summary>
        /// Gets the flange thickness.
        /// </summary>
        /// <returns></returns>
        private double GetBeamSectionTf()
        {
            // This reads the section without a null check, unlike the depth and width getters
            // above it.
            double rv = GetBeamSection().tfTop;
            return rv;
        }

        /// <summary>
        /// Gets the K.
        /// </summary>
        /// <returns></returns>
        private double GetBeamSectionK()
        {
            double rv = GetBeamSection().kTop;
            return rv;
        }

        /// <summary>
        /// Gets the K1 dimension.
        /// </summary>
        /// <returns></returns>
        private double GetBeamSectionK1()
        {
            double rv = GetBeamSection().k1;
            return rv;
        }

        /// <summary>
        /// Gets the beam material resistance.
        /// </summary>
        /// <returns></returns>
        private double GetBeamMaterialFy()
        {
            double rv = BeamPlate.Material.Fy;
            return rv;
        }

        /// <summary>
        /// Gets the beam material ultimate resistance.
        /// </summary>
        /// <returns></returns>
        private double GetBeamMaterialFu()
        {
            double rv = BeamPlate.Material.Fu;
            return rv;
        }

        /// <summary>
        /// Gets the bottom coping of the beam.
        /// </summary>
        /// <returns></returns>
        private bool GetBeamBottomCoped()
        {
            bool rv = BeamPlate.Coped.HasBottomCoped();
            return rv;
        }

        /// <summary>
        /// Gets the top coping on the beam.
        /// </summary>
        /// <returns></returns>
        private bool GetBeamTopCoped()
        {
            bool rv = BeamPlate.Coped.HasTopCoped();
            return rv;
        }

        /// <summary>
        /// Gets the support section's web thickness.
        /// </summary>
        /// <returns></returns>
        private double GetSupportSectionTw()
        {
            double rv;

            switch (GetSupportSection().Shape)
            {
                case SectionShapes.I:
                    rv = SupportPlate.Section.tw;
                    break;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    rv = SupportPlate.Section.T;
                    break;
                default:
                    rv = 0;
                    break;
            }
            return rv;
        }

        /// <summary>
        /// Gets the support section flange thickness.
        /// </summary>
        /// <returns></returns>
        private double GetSupportSectionTf()
        {
            double rv = SupportPlate.Section.tf;
            return rv;
        }

        /// <summary>
        /// Gets the support section K.
        /// </summary>
        /// <returns></returns>
        private double GetSupportSectionK()
        {
            double rv = SupportPlate.Section.k;
            return rv;
        }

        /// <summary>
        /// Gets the K1 dimension.
        /// </summary>
        /// <returns></returns>
        private double GetSupportSectionK1()
        {
            double rv = SupportPlate.Section.k1;
            return rv;
        }

        /// <summary>
        /// Gets the support section fillet radius.
        /// </summary>
        /// <returns></returns>
        private double GetSupportSectionR()
        {
            double rv = SupportPlate.Section.r;
            return rv;
        }

        /// <summary>
        /// Gets the support material resistance.
        /// </summary>
        /// <returns></returns>
        private double GetSupportMaterialFy()
        {
            double rv = SupportPlate.Material.Fy;
            return rv;
        }

        /// <summary>
        /// Gets the support material ultimate resistance.
        /// </summary>
        /// <returns></returns>
        private double GetSupportMaterialFu()
        {
            double rv = SupportPlate.Material.Fu;
            return rv;
        }

        /// <summary>
        /// Gets the support material elasticity module.
        /// </summary>
        /// <returns></returns>
        private double GetSupportMaterialE()
        {
            double rv = SupportPlate.Material.E;
            return rv;
        }

        /// <summary>
        /// Gets the support's section thickest element.
        /// </summary>
        /// <returns></returns>
        private double GetSupportSectionThickestElement()
        {
            double rv = SupportPlate.Section.ThickestElement;
            return rv;
        }

        /// <summary>
        /// Gets the support's flange free length.
        /// </summary>
        /// <returns></returns>
        private double GetSupportFlangeFreeLength()
        {
            // Non-I supports return MathEx.INFINITE. Anything that subtracts from this value, such
            // as a cope length, will therefore be very large rather than zero.
            double rv = MathExtensions.MathEx.INFINITE;

            if (FSupportPlate.Section.Shape != SectionShapes.I) return rv;

            // A column flange support has no free flange overhang, so its free length is 0.
            switch (FSupportPositionType)
            {
                case JointType.BeamToColumnFlange:
                    rv = 0;
                    break;
                case JointType.BeamToGirder:
                case JointType.BeamToColumnWeb:
                    // This is the larger half flange width minus half the web thickness, which is
                    // the flange overhang beside the web. For example, bfTop 12, bfBot 10 and tw
                    // 0.5 give 6 - 0.25 = 5.75.
                    rv = Math.Max(FSupportPlate.Section.bfTop / 2, FSupportPlate.Section.bfBot / 2) - FSupportPlate.Section.tw / 2;
                    break;
            }
            return rv;
        }

        /// <summary>
        /// Gets the depth between flanges.
        /// </summary>
        /// <returns></returns>
        private double GetSupportFreeDepthBetweenFlanges()
        {
            double rv = FSupportPlate.Section.d - FSupportPlate.Section.tfTop - FSupportPlate.Section.tfBot;
            return rv;
        }

        /// <summary>
        /// Gets the vertical difference.
        /// </summary>
        /// <returns></returns>
        private double GetVerticalDifference()
        {
            double rv = 0;

            // Only girder supports have a vertical offset. Every other joint type returns 0.
            if (FSupportPositionType != JointType.BeamToGirder) return rv;

            // Centered alignment and any value not listed return 0.
            switch (FGirderBeamAlignment)
            {
                case GirderBeamAlignment.Centered:
                    rv = 0;
                    break;
                case GirderBeamAlignment.Top:
                    // With top alignment the beam is raised by half the difference in depth. For
                    // example, depths of 24 and 16 give 4. This value uses Depth, while
                    // GetDistTopGirder uses d.
                    rv = (FSupportPlate.Section.Depth - FBeamPlate.Section.Depth) / 2;
                    break;
                case GirderBeamAlignment.Custom:
                    // For a custom position, the user distance from the girder top is taken off
                    // the top-aligned offset. For example, 4 - 1.5 = 2.5.
                    rv = (FSupportPlate.Section.Depth - FBeamPlate.Section.Depth) / 2 - FDistTopGirder;
                    break;
            }
            return rv;
        }

        /// <summary>
        /// Gets the length over the support's flange.
        /// </summary>
        /// <returns></returns>
        private double GetLengthToSupportFlanges()
        {
            double rv = 0;
            // When the beam is inside the support, no length lies over the flanges. The result is
            // 0 and the full free length counts toward the cope.
            if (IsBeamInsideSupport) return rv;
            rv = this.SupportFlangeFreeLength;
            return rv;
        }

        /// <summary>
        /// Gets the minimum coping demand.
        /// </summary>
        /// <param name="Dc1"></param>
        /// <param name="Ct"></param>
        /// <param name="Dc2"></param>
        /// <param name="Cb"></param>
        private void GetMinimumCoped(out double Dc1, out double Ct, out double Dc2, out double Cb)
        {
            Dc1 = 0; Ct = 0;
            Dc2 = 0; Cb = 0;

            // Only column-web and girder supports produce copes. A column-flange support, or any
            // other type, returns all four values as zero.
            switch (FSupportPositionType)
            {
                case JointType.BeamToColumnWeb:
                    GetMinimumCopedBCWCoped(ref Dc1, ref Ct, ref Dc2, ref Cb);
                    break;
                case JointType.BeamToGirder:
                    GetMinimumCopedBGCoped(ref Dc1, ref Ct, ref Dc2, ref Cb);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Gets the coping demand and assigns to the the beam plate.
        /// </summary>
        private void AdjustBeamCoped()
        {
            FBeamPlate.Coped.Clear();
            if (!IsBeamInsideSupport) return;

            if (FSupportPlate.Section is null
                || FBeamPlate.Section is null) return;
            if (FSupportPlate.Section.Shape != SectionShapes.I
                || FBeamPlate.Section.Shape != SectionShapes.I) return;

            GetMinimumCoped(out double Dc1, out double Ct, out double Dc2, out double Cb);

            // A cope is written only when its depth is above the ZERO tolerance. A zero depth
            // therefore leaves that flange uncoped, even if a length was computed for it.
            if (Dc1 > MathExtensions.MathEx.ZERO)
            {
                FBeamPlate.Coped.dc1 = Dc1;
                // The half-inch is added only to the cope length and never to the cope depth. It
                // is converted through the global length unit, so the clearance stays at half an
                // inch whatever unit system is active. For example, a computed Ct of 5.25 in is
                // stored as ct = 5.75 in.
                FBeamPlate.Coped.ct = Ct + 0.5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            }

            if (Dc2 > MathExtensions.MathEx.ZERO)
            {
                FBeamPlate.Coped.dc2 = Dc2;
                FBeamPlate.Coped.cb = Cb + 0.5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            }
        }

        /// <summary>
        /// Checks if the support's section is a rectangle.
        /// </summary>
        /// <returns></returns>
        private bool GetIsRectangularSectionSupport()
        {
            bool rv = GetSupportSection().Shape == SectionShapes.HSS_RECT;
            return rv;
        }

        /// <summary>
        /// Checks if the suppot's section is an I.
        /// </summary>
        /// <returns></returns>
        private bool GetIsISectionSupport()
        {
            bool rv = GetSupportSection().Shape == SectionShapes.I;
            return rv;
        }

        /// <summary>
        /// Checks if the beam is an I section.
        /// </summary>
        /// <returns></returns>
        private bool GetIsISectionBeam()
        {
            bool rv = GetBeamSection().Shape == SectionShapes.I;
            return rv;
        }

        /// <summary>
        /// Checks if the beam has coping.
        /// </summary>
        /// <returns></returns>
        private bool GetBeamHasCoped()
        {
            bool rv = BeamTopCoped || BeamBottomCoped;
            return rv;
        }

        /// <summary>
        /// Checks if the beam has coping only on one flange.
        /// </summary>
        /// <returns></returns>
        private bool GetBeamOneFlangeCoped()
        {
            // The XOR is true only when exactly one flange is coped, not when neither or both are.
            bool rv = BeamTopCoped ^ BeamBottomCoped;
            return rv;
        }

        /// <summary>
        /// Checks if the beam has double coping.
        /// </summary>
        /// <returns></returns>
        private bool GetBeamHasDoubleCoped()
        {
            return BeamTopCoped && BeamBottomCoped;
        }

        private double GetBeamCopedCb()
        {
            double rv = FBeamPlate.CopedCb;
            return rv;
        }

        private double GetBeamCopedCt()
        {
            double rv = FBeamPlate.CopedCt;
            return rv;
        }

        private double GetBeamCopedDc1()
        {
            double rv = FBeamPlate.CopedDc1;
            return rv;
        }

        private double GetBeamCopedDc2()
        {
            double rv = FBeamPlate.CopedDc2;
            return rv;
        }

        private double GetBeamSingleCopeLength()
        {
            double rv = 0;

            // This returns 0 when neither flange is coped, and also when both are.
            if (!BeamOneFlangeCoped)
                return rv;

            // BeamOneFlangeCoped guarantees that only one of these two branches applies.
            if (BeamTopCoped)
                rv = BeamCopedCt;

            if (BeamBottomCoped)
                rv = BeamCopedCb;
            return rv;
        }

        private double GetBeamSingleCopeDepth()
        {
            double rv = 0;

            if (!BeamOneFlangeCoped)
                return rv;

            if (BeamTopCoped)
                rv = BeamCopedDc1;
            if (BeamBottomCoped)
                rv = BeamCopedDc2;
            return rv;
        }

        private double GetBeamWebEffectiveLength()
        {
            double rv = BeamPlate.EffectiveLength;
            return rv;
        }

        private double GetDistTopGirder()
        {
            double rv = 0;

            // This returns 0 unless the support is a girder. Because of this, the getter returns 0
            // for other joint types even after a value has been set.
            if (!IsBeamToGirder()) return rv;

            switch (FGirderBeamAlignment)
            {
                case GirderBeamAlignment.Top:
                    rv = 0;
                    break;
                case GirderBeamAlignment.Centered:
                    // With centered alignment the beam top sits half the depth difference below
                    // the girder top. For example, (24 - 16) / 2 = 4.
                    rv = (FSupportPlate.Section.d - FBeamPlate.Section.d) / 2;
                    break;
                case GirderBeamAlignment.Custom:
                    rv = this.FDistTopGirder;
                    break;
            }
            return rv;
        }

        private double GetBeamSectionArea()
        {
            double rv = GetBeamSection().Area;
            return rv;
        }

        private double GetBeamSectionFlangeArea()
        {
            // The flange area is taken from the top flange width and top flange thickness only.
            double rv = BeamSectionBf * BeamSectionTf;
            return rv;
        }

        private RGeometricLimits GetConnectorLimits()
        {
            RGeometricLimits rv;
            GetLimits(out double maxDistTopEdge,
                           out double maxX,
                           out double maxY,
                           out double minY,
                           out double maxLength,
                           out double minLength);
            rv = new RGeometricLimits(maxDistTopEdge, maxX, maxY, minY, maxLength, minLength);
            return rv;
        }

        private string GetBeamMaterialName()
        {
            // This cast assumes the material is an Article, since the name is read from there.
            string rv = BeamPlate.Material.Name;
            return rv;
        }

        private string GetSupportMaterialName()
        {
            string rv = SupportPlate.Material.Name;
            return rv;
        }

        /// <summary>
        /// Sets the skew angle.
        /// </summary>
        /// <param name="Value"></param>
        private void SetSkewAngle(double Value)
        {
            this.FSkewAngle = Value;
            // The transformer is rebuilt whenever either angle changes, so Transformer always
            // reflects the current slope and skew together.
            UpdateSlatAngles();
        }

        /// <summary>
        /// Sets the slope angle.
        /// </summary>
        /// <param name="Value"></param>
        private void SetSlopeAngle(double Value)
        {
            this.FSlopeAngle = Value;
            UpdateSlatAngles();
        }

        /// <summary>
        /// Updates the slant angles.
        /// </summary>
        private void UpdateSlatAngles()
        {
            this.FTransformer = new MathExtensions.XYZ.SlantAnglesTransformer(FSlopeAngle, FSkewAngle);
        }

        /// <summary>
        /// Gets the minimum coping demand (if the support is a column web).
        /// </summary>
        /// <param name="Dc1"></param>
        /// <param name="Ct"></param>
        /// <param name="Dc2"></param>
        /// <param name="Cb"></param>
        private void GetMinimumCopedBCWCoped(ref double Dc1, ref double Ct, ref double Dc2, ref double Cb)
        {
            // No coping is needed when the wider beam flange fits within the support's T
            // dimension. For example, a beam with 8 in flanges and a support T of 10 in returns
            // here with all four values left at zero. The ZERO tolerance counts a flange exactly
            // equal to T as fitting.
            if (Math.Max(FBeamPlate.Section.bfTop, FBeamPlate.Section.bfBot) <= FSupportPlate.Section.T + MathExtensions.MathEx.ZERO) return;

            // The cope length is the flange free length, minus any length already outside the
            // support, minus the beam setback, clamped at zero. With the beam inside the support
            // the middle term is 0. For example, support flanges of 12 in and a 0.5 in web give a
            // free length of 5.75 in. With a 0.5 in setback, Ct is 5.25 in.
            Ct = Math.Max(0, SupportFlangeFreeLength - GetLengthToSupportFlanges() - FBeamPlate.Setback);
            // The bottom cope length uses the same expression as the top one, so both flanges get
            // equal lengths here.
            Cb = Math.Max(0, SupportFlangeFreeLength - GetLengthToSupportFlanges() - FBeamPlate.Setback);
            // The cope depth is the beam's k distance for that flange, and it is set only when a
            // positive length was found.
            if (Ct > MathExtensions.MathEx.ZERO) Dc1 = FBeamPlate.Section.kTop;
            if (Cb > MathExtensions.MathEx.ZERO) Dc2 = FBeamPlate.Section.kBot;
        }

        /// <summary>
        /// Gets the minimum coping demand (if the support is a girder).
        /// </summary>
        /// <param name="Dc1"></param>
        /// <param name="Ct"></param>
        /// <param name="Dc2"></param>
        /// <param name="Cb"></param>
        private void GetMinimumCopedBGCoped(ref double Dc1, ref double Ct, ref double Dc2, ref double Cb)
        {
            // The top cope depth is how far the beam's top flange rises above the girder's T
            // dimension, once the beam is shifted by VerticalDifference. For example, a girder of
            // depth 24 with T 21 and a beam of depth 16, aligned at the top, give a
            // VerticalDifference of 4. Then Dc1 = 4 + 8 - 10.5 = 1.5.
            Dc1 = Math.Max(0, VerticalDifference + FBeamPlate.Section.d / 2 - FSupportPlate.Section.T / 2);
            // The bottom depth mirrors the top one by negating the vertical shift. In the same
            // example Dc2 = -4 + 8 - 10.5, which is clamped to 0, so no bottom cope is made.
            Dc2 = Math.Max(0, -VerticalDifference + FBeamPlate.Section.d / 2 - FSupportPlate.Section.T / 2);
            // A cope length is computed only for a flange that needs a cope depth. Otherwise Ct
            // and Cb stay at zero.
            if (Dc1 > MathExtensions.MathEx.ZERO) Ct = Math.Max(0, SupportFlangeFreeLength - GetLengthToSupportFlanges() - FBeamPlate.Setback);
            if (Dc2 > MathExtensions.MathEx.ZERO) Cb = Math.Max(0, SupportFlangeFreeLength - GetLengthToSupportFlanges() - FBeamPlate.Setback);
        }

        private double GetCopedD()
        {
            // Only locations 9 and 11 use the support's top cope, and only 13 and 15 use its
            // bottom cope. All other locations add nothing.
            switch (FLocation)
            {
                case 9:
                case 11:
                    return FSupportPlate.CopedCt;
                case 13:
                case 15:
                    return FSupportPlate.CopedCb;
                default:
                    return 0;
            }
        }


        /// <summary>
        /// Gets the beam connection plate.
        /// </summary>
        /// <returns></returns>
        protected TGenericPlate GetBeamPlate()
        {
            TGenericPlate rv = this.FBeamPlate;
            return rv;
        }

        /// <summary>
        /// Gets the support connection plate.
        /// </summary>
        /// <returns></returns>
        protected TGenericPlate GetSupportPlate()
        {
            TGenericPlate rv = this.FSupportPlate;
            return rv;
        }

        /// <summary>
        /// Gets the beam side connection type.
        /// </summary>
        /// <returns></returns>
        protected ConnectionTypes GetBeamConnectionType()
        {
            return FBeamPlate.PlateType;
        }

        /// <summary>
        /// Sets the support side connection type.
        /// </summary>
        /// <param name="Value"></param>
        protected virtual void SetSupportConnectionType(ConnectionTypes Value)
        {
            FSupportPlate.PlateType = Value;
        }

        /// <summary>
        /// Gets the support side connection type.
        /// </summary>
        /// <returns></returns>
        protected ConnectionTypes GetSupportConnectionType()
        {
            return FSupportPlate.PlateType;
        }

        /// <summary>
        /// Sets the beam side connection type.
        /// </summary>
        /// <param name="Value"></param>
        protected virtual void SetBeamConnectionType(ConnectionTypes Value)
        {
            FBeamPlate.PlateType = Value;
        }

        /// <summary>
        /// Gets the beam section.
        /// </summary>
        /// <returns></returns>
        protected virtual ConnectionDesignFramework.Database.Section GetBeamSection()
        {
            var rv = FBeamPlate.Section;
            return rv;
        }

        /// <summary>
        /// Gets the support section.
        /// </summary>
        /// <returns></returns>
        protected virtual ConnectionDesignFramework.Database.Section GetSupportSection()
        {
            var rv = FSupportPlate.Section;
            return rv;
        }

        /// <summary>
        /// Get the beam depth.
        /// </summary>
        /// <returns></returns>
        protected double GetBeamLength()
        {
            double rv = 0;

            if (!(this.FBeamPlate.Section is null))
                rv = FBeamPlate.Section.d;

            return rv;
        }

        /// <summary>
        /// Gets the distance between flanges.
        /// </summary>
        /// <returns></returns>
        protected double GetDistanceBetweenFlanges()
        {
            double rv = 0;

            if (FBeamPlate is null) return rv;
            if (FBeamPlate.Section is null) return rv;

            ConnectionDesignFramework.Database.SectionShapes Shape = FBeamPlate.Section.Shape;

            switch (Shape)
            {
                case SectionShapes.I:
                    ConnectionDesignFramework.Database.Section I = FBeamPlate.Section;
                    // This is the distance between flange mid-thicknesses, measured along the
                    // sloped cut. For example, d 16 with 0.5 in flanges gives 15.5. At a 30 degree
                    // slope this becomes 15.5 / 0.866 = 17.9.
                    rv = (I.d - I.tfTop / 2 - I.tfBot / 2) / CosSlope();
                    break;
                default:
                    break;
            }
            return rv;
        }

        /// <summary>
        /// Sets the beam section.
        /// </summary>
        /// <param name="Value"></param>
        protected void SetBeamSection(ConnectionDesignFramework.Database.Section Value)
        {
            FBeamPlate.Section = Value;
        }

        /// <summary>
        /// Sets the support section.
        /// </summary>
        /// <param name="Value"></param>
        protected void SetSupportSection(ConnectionDesignFramework.Database.Section Value)
        {
            FSupportPlate.Section = Value;
        }

        /// <summary>
        /// Sets the material.
        /// </summary>
        /// <param name="Value"></param>
        protected virtual void SetMaterial(ConnectionDesignFramework.Database.Material Value)
        {
            this.FMaterial = Value;
        }

        /// <summary>
        /// Fills the beam plate.
        /// </summary>
        protected virtual void FillBeamPlate()
        {
            if (FBeamPlate.Section is null) return;
            // Beam plate dimensions are only filled for I-section beams. Any other shape keeps
            // whatever tp, L and h were already set.
            if (!GetIsISectionBeam()) return;

            FBeamPlate.tp = this.BeamSectionTw;
            // The connection plate depth is the beam depth less both cope depths. Math.Min stops
            // the plate growing beyond the beam depth if a cope depth is negative. For example, d
            // 16 with dc1 1.5 and dc2 0 gives L = 14.5.
            BeamPlate.L = Math.Min(this.BeamSectionD - this.BeamCopedDc1 - this.BeamCopedDc2, this.BeamSectionD);
            BeamPlate.h = this.BeamSectionT;
        }

        /// <summary>
        /// Fills the support plate.
        /// </summary>
        protected virtual void FillSupportPlate()
        {
            if (FSupportPlate.Section is null) return;

            switch (FSupportPlate.Section.Shape)
            {
                case SectionShapes.I:
                    ConnectionDesignFramework.Database.Section I = FSupportPlate.Section;
                    this.FSupportPlate.h = I.d;
                    // When the beam frames into the column flange, the support plate takes the
                    // flange's thickness and width. For any other joint type it takes the web's.
                    if (IsBeamToColumnFlange())
                    {
                        switch (m_supportFlangePosition)
                        {
                            // None is treated the same as the bottom flange.
                            case BuiltUpIFlangePosition.None:
                            case BuiltUpIFlangePosition.BottomFlange:
                                this.FSupportPlate.tp = I.tfBot;
                                this.FSupportPlate.b = I.bfBot;
                                break;

                            case BuiltUpIFlangePosition.TopFlange:
                                this.FSupportPlate.tp = I.tfTop;
                                this.FSupportPlate.b = I.bfTop;
                                break;
                            default:
                                // A flange position outside the three handled values throws,
                                // rather than leaving the plate unsized.
                                throw new ArgumentException("Unknown flange position");
                        }
                    }
                    else
                    {
                        this.FSupportPlate.tp = I.tw;
                        this.FSupportPlate.b = I.d;
                        // For web and girder supports, h is set from T after being set from d
                        // above, so the clear dimension is what remains.
                        this.FSupportPlate.h = I.T;
                    }
                    break;
                case SectionShapes.HSS_RECT:
                    ConnectionDesignFramework.Database.Section R = FSupportPlate.Section;
                    this.FSupportPlate.tp = R.T;
                    // The rectangle's sides are swapped depending on which face the beam meets.
                    // For a flange joint b is used as the width, and otherwise a is used.
                    if (this.IsBeamToColumnFlange())
                    {
                        this.FSupportPlate.b = R.b;
                        this.FSupportPlate.h = R.a;
                    }
                    else
                    {
                        this.FSupportPlate.b = R.a;
                        this.FSupportPlate.h = R.b;
                    }
                    break;
                case SectionShapes.HSS_CIRC:
                    ConnectionDesignFramework.Database.Section S = FSupportPlate.Section;
                    this.FSupportPlate.tp = S.T;
                    this.FSupportPlate.b = S.d;
                    this.FSupportPlate.h = this.FSupportPlate.b;
                    break;
                case SectionShapes.C:
                    ConnectionDesignFramework.Database.Section C = FSupportPlate.Section;
                    this.FSupportPlate.tp = C.tf;
                    this.FSupportPlate.b = C.bf;
                    this.FSupportPlate.h = C.d;
                    break;
                // Shapes not listed leave the support plate dimensions unchanged.
                default:
                    break;
            }
        }

        /// <summary>
        /// Gets the top edge distance.
        /// </summary>
        /// <returns></returns>
        protected virtual double GetDistTopEdge()
        {
            double rv = 0;
            return rv;
        }

        /// <summary>
        /// Clear distance from the top of the beam to the top of a connector part of the given
        /// length, placed as the end plate connector places its plate: at the top it keeps clear
        /// of the fillet (k) and the top cope, centred it halves the spare length, at the bottom
        /// it keeps clear below.
        /// </summary>
        protected double GetDistTopEdge(double PartLength)
        {
            double k = BeamPlate.Section == null ? 0.0 : BeamPlate.Section.k;
            switch (PosOfConnection)
            {
                case ConnectionPosition.TopLocated:
                    return Math.Max(k, Math.Max(DistTopEdgeUser, BeamPlate.CopedDc1));
                case ConnectionPosition.CenterLocated:
                    return (GetBeamLengthOverSupport() - PartLength) / 2.0;
                case ConnectionPosition.BottomLocated:
                    return GetBeamLengthOverSupport() - Math.Max(k, BeamPlate.CopedDc2) - PartLength;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Gets the beam length over the support.
        /// </summary>
        /// <returns></returns>
        protected double GetBeamLengthOverSupport()
        {
            if (this.FBeamPlate.Section is null)
                return this.FBeamPlate.L;

            // The beam depth is stretched by the slope in the same way. The result grows without
            // bound as the slope nears 90 degrees, where the cosine reaches zero.
            return this.FBeamPlate.Section.d / MathExtensions.MathEx.CosDeg(this.FSlopeAngle);
        }

        /// <summary>
        /// Assigns the default values.
        /// </summary>
        private void AssignDefaultValues()
        {
            this.FSupportPositionType = JointType.BeamToColumnFlange;
            this.FPosOfConn = ConnectionPosition.CenterLocated;
            this.FLocation = 0;
            this.FDoubleConnector = false;
            this.FDistTopEdgeUser = 0;
            this.FHorizontalEccentricity = 0;
            this.FVerticalEccentricity = 0;
            this.FSlopeAngle = 0;
            this.FSkewAngle = 0;
            this.FTransformer = MathExtensions.XYZ.SlantAnglesTransformer.NO_SLANT_ANGLES;
            // An ID of -1 marks a connector that has not been given an identifier.
            this.FID = -1;
        }

        /// <summary>
        /// Gets the distance between the flanges (if the filet is in, for example, an I beam).
        /// </summary>
        /// <returns></returns>
        protected virtual double GetLengthOnBeamSide()
        {
            double rv = 0;
            return rv;
        }

        /// <summary>
        /// Gets the tag.
        /// </summary>
        /// <returns></returns>
        protected virtual string GetTag()
        {
            string rv = string.Empty;
            return rv;
        }


        /// <summary>
        /// Checks if the beam is inside the support.
        /// </summary>
        /// <returns></returns>
        protected virtual bool GetIsBeamInsideSupport()
        {
            // The base connector always treats the beam as inside the support, so coping is always
            // considered.
            bool rv = true;
            return rv;
        }

        /// <summary>
        /// Gets the vertical eccentricity (only for inheritors).
        /// </summary>
        /// <returns></returns>
        protected double GetVerticalEccentricity()
        {
            return this.FVerticalEccentricity;
        }

        /// <summary>
        /// Gets the support depth.
        /// </summary>
        /// <returns></returns>
        public double GetSupportDepth()
        {
            double rv;
            switch (this.GetSupportSection().Shape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                    rv = this.GetSupportSection().d;
                    break;
                case SectionShapes.HSS_RECT:
                    rv = this.GetSupportSection().a;
                    break;
                case SectionShapes.HSS_CIRC:
                    rv = this.GetSupportSection().d;
                    break;
                default:
                    rv = 0;
                    break;
            }
            return rv;
        }

        /// <summary>
        /// Gets the support width.
        /// </summary>
        /// <returns></returns>
        public double GetSupportWidth()
        {
            double rv;

            switch (this.GetSupportSection().Shape)
            {
                case SectionShapes.I:
                    rv = Math.Max(this.GetSupportSection().bfTop, this.GetSupportSection().bfBot);
                    break;
                case SectionShapes.C:
                    // A channel's width is reported as twice its flange width.
                    rv = 2 * this.GetSupportSection().bf;
                    break;
                case SectionShapes.HSS_RECT:
                    rv = this.GetSupportSection().b;
                    break;
                case SectionShapes.HSS_CIRC:
                    rv = this.GetSupportSection().d;
                    break;
                default:
                    rv = 0;
                    break;
            }
            return rv;
        }

        /// <summary>
        /// Gets the support length.
        /// </summary>
        /// <returns></returns>
        public double GetSupportLength()
        {
            double rv;

            // Unlike the depth and width getters, this reads the plate section directly instead of
            // going through the virtual GetSupportSection.
            switch (this.FSupportPlate.Section.Shape)
            {
                case SectionShapes.I:
                    ConnectionDesignFramework.Database.Section I = this.FSupportPlate.Section;
                    // The support length is the beam plate length plus the full depth of the
                    // support. For example, L 14.5 plus d 12 gives 26.5.
                    rv = this.FBeamPlate.L + I.d;
                    break;
                case SectionShapes.HSS_RECT:
                    ConnectionDesignFramework.Database.Section R = this.FSupportPlate.Section;
                    // A rectangular support adds its longer side, so the result does not depend on
                    // orientation.
                    rv = this.FBeamPlate.L + Math.Max(R.a, R.b);
                    break;
                case SectionShapes.HSS_CIRC:
                    ConnectionDesignFramework.Database.Section S = this.FSupportPlate.Section;
                    rv = this.FBeamPlate.L + S.d;
                    break;
                default:
                    rv = 0;
                    break;
            }
            return rv;
        }


        /// <summary>
        /// Gets the connection location.
        /// </summary>
        /// <returns></returns>
        public virtual int GetConnectorLocation()
        {
            return this.FLocation;
        }

        public double DistanceBetweenFlanges
        {
            get { return GetDistanceBetweenFlanges(); }
        }

        /// <summary>
        /// Gets and sets the beam side connection type.
        /// </summary>
        public ConnectionTypes BeamConnectionType
        {
            get { return GetBeamConnectionType(); }
            set { SetBeamConnectionType(value); }
        }

        /// <summary>
        /// Gets and sets the support side connection type.
        /// </summary>
        public ConnectionTypes SupportConnectionType
        {
            get { return GetSupportConnectionType(); }
            set { SetSupportConnectionType(value); }
        }

        /// <summary>
        /// Gets and sets the material definition.
        /// </summary>
        public ConnectionDesignFramework.Database.Material Material
        {
            get { return this.FMaterial; }
            set { SetMaterial(value); }
        }

        /// <summary>
        /// Checks if the connection is a double connection.
        /// </summary>
        public bool DoubleConnector
        {
            get { return this.FDoubleConnector; }
            set { this.FDoubleConnector = value; }
        }

        /// <summary>
        /// Gets and sets the slope angle.
        /// </summary>
        public double SlopeAngle
        {
            get { return this.FSlopeAngle; }
            set { SetSlopeAngle(value); }
        }

        /// <summary>
        /// Gets and sets the skew angle.
        /// </summary>
        public double SkewAngle
        {
            get { return this.FSkewAngle; }
            set { SetSkewAngle(value); }
        }

        /// <summary>
        /// Gets the slant angles transformer.
        /// </summary>
        public MathExtensions.XYZ.SlantAnglesTransformer Transformer
        {
            get { return this.FTransformer; }
        }

        /// <summary>
        /// Gets and sets the connection position (at the middle or at the edge).
        /// </summary>
        public ConnectionPosition PosOfConnection
        {
            get { return FPosOfConn; }
            set { this.FPosOfConn = value; }
        }

        /// <summary>
        /// Gets and sets the value for the distance between the top edge of the support and the top of the plate.
        /// </summary>
        public double DistTopEdgeUser
        {
            get { return this.FDistTopEdgeUser; }
            set { this.FDistTopEdgeUser = value; }
        }

        /// <summary>
        /// Gets the distance between the top edge of the support and the top of the plate.
        /// </summary>
        public double DistTopEdge
        {
            get { return GetDistTopEdge(); }
        }

        /// <summary>
        /// Checks if the user defined value for the distance between the top edge of the support and the top of the plate
        /// should be used.
        /// </summary>
        public bool UseDistTopEdgeUser
        {
            get { return this.FUseDistTopEdgeUser; }
            set { this.FUseDistTopEdgeUser = value; }
        }

        /// <summary>
        /// Gets and sets the horizontal eccentricity.
        /// </summary>
        public double HorizontalEccentricity
        {
            get { return this.FHorizontalEccentricity; }
            set { this.FHorizontalEccentricity = value; }
        }

        /// <summary>
        /// Gets and sets the vertical eccentricity.
        /// </summary>
        public double VerticalEccentricity
        {
            get { return this.FVerticalEccentricity; }
            set { this.FVerticalEccentricity = value; }
        }

        /// <summary>
        /// Gets and sets the rotation angle.
        /// </summary>
        public double RotationAngle
        {
            get { return this.FRotationAngle; }
            set { this.FRotationAngle = value; }
        }


        /// <summary>
        /// Checks if the short side of the support section is on the beam side.
        /// </summary>
        public bool ShortSideOnBeam
        {
            get { return this.FShortSideOnBeam; }
            set { this.FShortSideOnBeam = value; }
        }

        /// <summary>
        /// Gets and sets the support position type.
        /// </summary>
        public JointType SupportPositionType
        {
            get { return this.FSupportPositionType; }
            set { this.FSupportPositionType = value; }
        }

        /// <summary>
        /// Gets the support plate.
        /// </summary>
        public TGenericPlate SupportPlate
        {
            get { return GetSupportPlate(); }
        }

        /// <summary>
        /// Gets the beam plate.
        /// </summary>
        public TGenericPlate BeamPlate
        {
            get { return GetBeamPlate(); }
        }

        /// <summary>
        /// Gets and sets the connection location.
        /// </summary>
        public int Location
        {
            get { return GetConnectorLocation(); }
            set { SetLocation(value); }
        }

        /// <summary>
        /// Gets the distance between the flanges (for example, if the beam is an I section) or between the fillets.
        /// </summary>
        public double LengthOnBeamSide
        {
            get { return GetLengthOnBeamSide(); }
        }

        /// <summary>
        /// Gets and sets the length over the support plate.
        /// </summary>
        public virtual double Length
        {
            // The base connector has no length. The setter ignores the value unless a derived type
            // overrides it.
            get { return 0; }
            set { }
        }

        /// <summary>
        /// Gets and sets the identifier.
        /// </summary>
        public int ID
        {
            get { return this.FID; }
            set { this.FID = value; }
        }

        /// <summary>
        /// Gets the the vertical difference.
        /// </summary>
        public double VerticalDifference
        {
            get { return GetVerticalDifference(); }
        }

        /// <summary>
        /// Gets and sets the distance between top edge of girder and beam (if the support is a girder).
        /// </summary>
        public double DistTopGirder
        {
            get { return GetDistTopGirder(); }
            set { this.FDistTopGirder = value; }
        }

        /// <summary>
        /// Gets and sets the girder alignment (if the support is a girder).
        /// </summary>
        public GirderBeamAlignment GirderBeamAlignment
        {
            get { return this.FGirderBeamAlignment; }
            set { this.FGirderBeamAlignment = value; }
        }

        /// <summary>
        /// Gets the support flange free length.
        /// </summary>
        public double SupportFlangeFreeLength
        {
            get { return GetSupportFlangeFreeLength(); }
        }

        /// <summary>
        /// Checks if the beam is inside the support.
        /// </summary>
        public bool IsBeamInsideSupport
        {
            get { return GetIsBeamInsideSupport(); }
        }

        /// <summary>
        /// Checks if the support section is a rectangle.
        /// </summary>
        public bool IsRectangularSectionSupport
        {
            get { return GetIsRectangularSectionSupport(); }
        }

        /// <summary>
        /// Checks if the section is an I.
        /// </summary>
        public bool IsISectionSupport
        {
            get { return GetIsISectionSupport(); }
        }

        /// <summary>
        /// Checks if the beam is an I.
        /// </summary>
        public bool IsISectionBeam
        {
            get { return GetIsISectionBeam(); }
        }

        /// <summary>
        /// Gets the connection tag.
        /// </summary>
        public string Tag
        {
            get { return GetTag(); }
        }

        /// <summary>
        /// Gets the beam depth.
        /// </summary>
        public double BeamSectionD
        {
            get { return GetBeamSectionD(); }
        }

        /// <summary>
        /// Gets the beam section T.
        /// </summary>
        public double BeamSectionT
        {
            get { return GetBeamSectionT(); }
        }

        /// <summary>
        /// Gets the beam flange width.
        /// </summary>
        public double BeamSectionBf
        {
            get { return GetBeamSectionBf(); }
        }

        /// <summary>
        /// Gets the beam flange width (top flange).
        /// </summary>
        public double BeamSectionBfTop
        {
            get { return GetBeamSectionBfTop(); }
        }

        /// <summary>
        /// Gets the beam flange width (bottom flange).
        /// </summary>
        public double BeamSectionBfBot
        {
            get { return GetBeamSectionBfBot(); }
        }

        /// <summary>
        /// Gets the beam web thickness.
        /// </summary>
        public double BeamSectionTw
        {
            get { return GetBeamSectionTw(); }
        }

        /// <summary>
        /// Gets the beam flange thickness.
        /// </summary>
        public double BeamSectionTf
        {
            get { return GetBeamSectionTf(); }
        }

        /// <summary>
        /// Gets the beam's flange gross area.
        /// </summary>
        public double BeamSectionFlangeArea
        {
            get { return GetBeamSectionFlangeArea(); }
        }

        /// <summary>
        /// Gets the beam section K.
        /// </summary>
        public double BeamSectionK
        {
            get { return GetBeamSectionK(); }
        }

        /// <summary>
        /// Gets the beam section K1.
        /// </summary>
        public double BeamSectionK1
        {
            get { return GetBeamSectionK1(); }
        }

        /// <summary>
        /// Checks if only one of the beam's flanges has coping.
        /// </summary>
        public bool BeamOneFlangeCoped
        {
            get { return GetBeamOneFlangeCoped(); }
        }

        /// <summary>
        /// Checks if the beam has coping.
        /// </summary>
        public bool BeamHasCoped
        {
            get { return GetBeamHasCoped(); }
        }

        /// <summary>
        /// Checks if the beam has double coping.
        /// </summary>
        public bool BeamHasDoubleCoped
        {
            get { return GetBeamHasDoubleCoped(); }
        }

        /// <summary>
        /// Gets the beam coping dimension dc1.
        /// </summary>
        public double BeamCopedDc1
        {
            get { return GetBeamCopedDc1(); }
        }

        /// <summary>
        /// Gets the beam coping dimension dc2.
        /// </summary>
        public double BeamCopedDc2
        {
            get { return GetBeamCopedDc2(); }
        }

        /// <summary>
        /// Gets the beam coping dimension cb.
        /// </summary>
        public double BeamCopedCb
        {
            get { return GetBeamCopedCb(); }
        }

        /// <summary>
        /// Gets the beam coping dimension ct.
        /// </summary>
        public double BeamCopedCt
        {
            get { return GetBeamCopedCt(); }
        }

        /// <summary>
        /// Gets the length over the coping, if only one flange has coping.
        /// </summary>
        public double BeamSingleCopeLength
        {
            get { return GetBeamSingleCopeLength(); }
        }

        /// <summary>
        /// Gets the depth over the coping, if only one flange has coping.
        /// </summary>
        public double BeamSingleCopeDepth
        {
            get { return GetBeamSingleCopeDepth(); }
        }

        /// <summary>
        /// Gets the beam web effective length.
        /// </summary>
        public double BeamWebEffectiveLength
        {
            get { return GetBeamWebEffectiveLength(); }
        }

        /// <summary>
        /// Gets the beam section area.
        /// </summary>
        public double BeamSectionArea
        {
            get { return GetBeamSectionArea(); }
        }

        /// <summary>
        /// Checks if the top flange has coping.
        /// </summary>
        public bool BeamTopCoped
        {
            get { return GetBeamTopCoped(); }
        }

        /// <summary>
        /// Checks if the bottom flange has coping.
        /// </summary>
        public bool BeamBottomCoped
        {
            get { return GetBeamBottomCoped(); }
        }

        /// <summary>
        /// Gets the support (section) depth.
        /// </summary>
        public double SupportSectionD
        {
            get { return GetSupportDepth(); }
        }

        /// <summary>
        /// Gets the support (section) width.
        /// </summary>
        public double SupportSectionBf
        {
            get { return GetSupportWidth(); }
        }

        /// <summary>
        /// Gets the support (section) tf.
        /// </summary>
        public double SupportSectionTf
        {
            get { return GetSupportSectionTf(); }
        }

        /// <summary>
        /// Gets the support (section) tw.
        /// </summary>
        public double SupportSectionTw
        {
            get { return GetSupportSectionTw(); }
        }

        /// <summary>
        /// Gets the support (section) k.
        /// </summary>
        public double SupportSectionK
        {
            get { return GetSupportSectionK(); }
        }

        /// <summary>
        /// Gets the support (section) k1.
        /// </summary>
        public double SupportSectionK1
        {
            get { return GetSupportSectionK1(); }
        }

        /// <summary>
        /// Gets the support (section) r.
        /// </summary>
        public double SupportSectionR
        {
            get { return GetSupportSectionR(); }
        }

        /// <summary>
        /// Gets the support's section thickest element.
        /// </summary>

        public double SupportSectionThickestElement
        {
            get { return GetSupportSectionThickestElement(); }
        }

        /// <summary>
        /// Gets the support clear depth between flanges.
        /// </summary>
        public double SupportFreeDepthBetweenFlanges
        {
            get { return GetSupportFreeDepthBetweenFlanges(); }
        }

        /// <summary>
        /// Gets the support material yielding resistance.
        /// </summary>
        public double SupportMaterialFy
        {
            get { return GetSupportMaterialFy(); }
        }

        /// <summary>
        /// Gets the support material ultimate resistance.
        /// </summary>
        public double SupportMaterialFu
        {
            get { return GetSupportMaterialFu(); }
        }

        /// <summary>
        /// Gets the support material elasticity module.
        /// </summary>
        public double SupportMaterialE
        {
            get { return GetSupportMaterialE(); }
        }

        /// <summary>
        /// Gets the support material name.
        /// </summary>
        public string SupportMaterialName
        {
            get { return GetSupportMaterialName(); }
        }

        /// <summary>
        /// Gets the beam material yielding resistance.
        /// </summary>
        public double BeamMaterialFy
        {
            get { return GetBeamMaterialFy(); }
        }

        /// <summary>
        /// Gets the beam material ultimate resistance.
        /// </summary>
        public double BeamMaterialFu
        {
            get { return GetBeamMaterialFu(); }
        }

        /// <summary>
        /// Gets the beam material name.
        /// </summary>
        public string BeamMaterialName
        {
            get { return GetBeamMaterialName(); }
        }

        /// <summary>
        /// Checks if the connector fits in the beam.
        /// </summary>
        /// <returns></returns>
        public virtual bool CheckConnectorFitInBeam()
        {
            // The fit check uses the beam plate height and the beam's current cope depths. This
            // means the result depends on whether AdjustGeometry and UpdateData have run.
            return WarningsChecks.ConnectorFitInBeam(GetConnectorLimits(),
                FBeamPlate.h, this.BeamSectionD, FBeamPlate.CopedDc1, FBeamPlate.CopedDc2);
        }

        /// <summary>
        /// Checks if the connector fits in the support.
        /// </summary>
        /// <returns></returns>
        public bool CheckConnectorFitInSupport()
        {
            // The support-side fit is judged against the support plate width b, which is set by
            // FillSupportPlate.
            return WarningsChecks.ConnectorFitInSupport(GetConnectorLimits(), FSupportPositionType, FSupportPlate.b);
        }

        /// <summary>
        /// Adjusts the beam coping to the support geometry.
        /// </summary>
        public virtual void AdjustGeometry()
        {
            AdjustBeamCoped();
        }

        /// <summary>
        /// Changes the direction of the resistance.
        /// </summary>
        /// <param name="Direction"></param>
        /// <returns></returns>
        public virtual bool ChangeResistance(int Direction)
        {
            // The base connector never changes resistance direction and always reports false.
            bool rv = false;
            return rv;
        }

        /// <summary>
        /// Checks if the beam is to column flange.
        /// </summary>
        /// <returns></returns>
        public bool IsBeamToColumnFlange()
        {
            bool rv= FSupportPositionType == JointType.BeamToColumnFlange;
            return rv;
        }

        /// <summary>
        /// Checkds if the beam is to girder.
        /// </summary>
        /// <returns></returns>
        public bool IsBeamToGirder()
        {
            bool rv= FSupportPositionType == JointType.BeamToGirder;
            return rv;
        }

        /// <summary>
        /// Checks if the beam is to column web.
        /// </summary>
        /// <returns></returns>
        public bool IsBeamToColumnWeb()
        {
            bool rv= FSupportPositionType == JointType.BeamToColumnWeb;
            return rv;
        }

        /// <summary>
        /// Draws the connector at the support point view.
        /// </summary>
        /// <param name="d3d"></param>
        /// <param name="IncludeSupportSide"></param>
        /// <param name="IncludeBeamSide"></param>
        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
        }

        /// <summary>
        /// Updates.
        /// </summary>
        public override void UpdateData()
        {
            // The beam plate is filled before the support plate, and both are filled before the
            // eccentricity adjustment. This keeps the adjustment working on freshly sized plates.
            FillBeamPlate();
            FillSupportPlate();
            // The horizontal eccentricity is taken off the support plate's LeH only for bolted
            // support sides. The amount taken off by an earlier call is restored first, so
            // repeated calls do not accumulate; an LeH set anew since then (by FillSupportPlate
            // or a setter) carries none of it.
            if (FSupportPlate.PlateType == ConnectionTypes.Bolted)
            {
                if (FSupportPlate.LeH != FAdjustedSupportLeH)
                    FAppliedHorizontalEccentricity = 0;
                FSupportPlate.LeH = FSupportPlate.LeH + FAppliedHorizontalEccentricity - this.FHorizontalEccentricity;
                FAppliedHorizontalEccentricity = this.FHorizontalEccentricity;
                FAdjustedSupportLeH = FSupportPlate.LeH;
            }
        }

        /// <summary>
        /// Gets the cos slope angle.
        /// </summary>
        /// <returns></returns>
        public double CosSlope()
        {
            return MathExtensions.MathEx.CosDeg(this.FSlopeAngle);
        }

        /// <summary>
        /// Gets the sin slope angle.
        /// </summary>
        /// <returns></returns>
        public double SinSlope()
        {
            return MathExtensions.MathEx.SinDeg(this.FSlopeAngle);
        }

        /// <summary>
        /// Gets the cos skew angle.
        /// </summary>
        /// <returns></returns>
        public double CosSkew()
        {
            return MathExtensions.MathEx.CosDeg(this.FSkewAngle);
        }

        /// <summary>
        /// Gets the sin skew angle.
        /// </summary>
        /// <returns></returns>
        public double SinSkew()
        {
            return MathExtensions.MathEx.SinDeg(this.FSkewAngle);
        }

        /// <summary>
        /// Checks the interaction between beam section and support section.
        /// </summary>
        /// <returns></returns>
        public bool CheckMembersCompatibility()
        {
            RCope c;
            // An uncoped beam is passed on as RCope.NO_COPE rather than a cope with zero
            // dimensions.
            if (FBeamPlate.HasCoped)
            {
                TCoped cp = FBeamPlate.Coped;
                c = new RCope(cp.dc1, cp.ct, cp.dc2, cp.cb);
            }
            else
            {
                c = RCope.NO_COPE;
            }

            // The check uses the current cope, so it reflects AdjustGeometry only if that has
            // already run.
            return WarningsChecks.MembersCompatibility(
                FSupportPlate.Section,
                FBeamPlate.Section,
                FSupportPositionType,
                IsBeamInsideSupport,
                VerticalDifference,
                FBeamPlate.Setback,
                c);
        }

        /// <summary>
        /// Checks if the beam side is bolted.
        /// </summary>
        /// <returns></returns>
        public virtual bool IsBeamSideBolted()
        {
            return FBeamPlate.PlateType == ConnectionTypes.Bolted
                ;
        }

        /// <summary>
        /// Checks if the beam side is welded.
        /// </summary>
        /// <returns></returns>
        public bool IsBeamSideWelded()
        {
            return FBeamPlate.PlateType == ConnectionTypes.Welded;
        }

        /// <summary>
        /// Checks if the support side is bolted.
        /// </summary>
        /// <returns></returns>
        public bool IsSupportSideBolted()
        {
            return FSupportPlate.PlateType == ConnectionTypes.Bolted;
        }

        /// <summary>   
        /// Checks if the support side is welded.
        /// </summary>
        /// <returns></returns>
        public bool IsSupportSideWelded()
        {
            return FSupportPlate.PlateType == ConnectionTypes.Welded;
        }

        /// <summary>
        /// Gets the workpoint to member end distance.
        /// </summary>
        public double ConcentratedForceToMemberEndDistance
        {
            get
            {
                // This is half the support plate length, plus the vertical eccentricity, plus the
                // cope from GetCopedD. For example, L 12, eccentricity 1 and a top cope of 2 give
                // 6 + 1 + 2 = 9.
                return FSupportPlate.L / 2
                    + FVerticalEccentricity
                    + GetCopedD();
            }
        }

        public ConnectedElementType SupportElementType
        {
            get
            {
                // Each location number maps to one element type. Numbers outside the listed cases
                // give None.
                switch (FLocation)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 9:
                    case 11:
                    case 13:
                    case 15:
                    case 19:
                    case 20:
                        return ConnectedElementType.Beam;

                    case 3:
                    case 4:
                    case 10:
                    case 12:
                    case 14:
                    case 16:
                    case 17:
                    case 18:
                        return ConnectedElementType.Column;

                    case 5:
                    case 6:
                    case 7:
                    case 8:
                        return ConnectedElementType.Gusset;

                    case 21:
                    case 22:
                        return ConnectedElementType.BasePlate;

                    default:
                        return ConnectedElementType.None;
                }
            }
        }

        public BuiltUpIFlangePosition SupportFlangePosition
        {
            get => m_supportFlangePosition;
            set => m_supportFlangePosition = value;
        }
    }
}
