/*
 * Holds the brace's two optional gusset connectors: claw angles on the flanges and splice plates
 * on the web. They are built from four bolted generic plates that the constructor creates once and
 * that last for the object's life. Turning a connector on creates it if absent and refreshes it
 * from the gusset plate, location and drawing length; turning it off drops it. Null checks
 * throughout treat a missing connector as zero length. UpdateBrace re-syncs each present connector
 * and then asks it to update its data, and the lengths and areas here feed the derived brace
 * geometry.
 */
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Members
{
    public abstract class TClawedSplicedBrace : TBraceDXF
    {
        /// <summary>
        /// Null means the brace has no claw angles; WithClawAngles reads this field.
        /// </summary>
        private TClawAngleConnectorDXF m_clawAngles;
        private TSplicePlateConnectorDXF m_splicePlates;

        /// <summary>
        /// These readonly plates are passed to any connector built later, so re-enabling a
        /// connector reuses the same plates and their settings.
        /// </summary>
        private readonly TGenericPlate m_webPlate;
        private readonly TGenericPlate m_flangePlate;
        private readonly TGenericPlate m_gussetWebPlate;
        private readonly TGenericPlate m_gussetFlangePlate;

        #region Properties

        public TClawAngleConnectorDXF ClawAngles
        {
            get { return m_clawAngles; }
        }

        public TSplicePlateConnectorDXF SplicePlates
        {
            get { return m_splicePlates; }
        }

        public bool WithClawAngles
        {
            get { return GetWithClawAngles(); }
            set { SetWithClawAngles(value); }
        }

        public bool WithSplicePlates
        {
            get { return GetWithSplicePlates(); }
            set { SetWithSplicePlates(value); }
        }

        #endregion

        #region Gets

        private bool GetWithClawAngles() { return m_clawAngles != null; }
        private bool GetWithSplicePlates() { return m_splicePlates != null; }

        #endregion

        #region Sets

        /// <summary>
        /// The connector is created only when absent, so setting true twice keeps the existing one;
        /// the update runs on every true set.
        /// </summary>
        private void SetWithClawAngles(bool Value)
        {
            if (Value && m_clawAngles == null)
                m_clawAngles = new TClawAngleConnectorDXF(m_flangePlate, m_gussetFlangePlate);
            else if (!Value && m_clawAngles != null)
                m_clawAngles = null;
            if (Value) UpdateClawAngles();
        }

        private void SetWithSplicePlates(bool Value)
        {
            if (Value && m_splicePlates == null)
                m_splicePlates = new TSplicePlateConnectorDXF(m_webPlate, m_gussetWebPlate);
            else if (!Value && m_splicePlates != null)
                m_splicePlates = null;
            if (Value) UpdateSplicePlates();
        }

        #endregion

        #region Constructors and Destructors

        public TClawedSplicedBrace(ConnectionDesignFramework.Database.Section Section)
        {
            this.Section = Section;
            m_webPlate = new TGenericPlate
            {
                PlateType = ConnectionTypes.Bolted
            };
            m_flangePlate = new TGenericPlate
            {
                PlateType = ConnectionTypes.Bolted
            };
            m_gussetWebPlate = new TGenericPlate
            {
                PlateType = ConnectionTypes.Bolted
            };
            m_gussetFlangePlate = new TGenericPlate
            {
                PlateType = ConnectionTypes.Bolted
            };

            m_webPlate.Section = Section;
            m_flangePlate.Section = Section;
            // Both connectors start enabled. Each set builds its connector and runs its update,
            // which reads the gusset plate, location and drawing length.
            WithClawAngles = true;
            WithSplicePlates = true;
        }

        #endregion

        #region Methods

        protected override void DrawBrace(Id3d d3d, bool MembersVisible)
        {
            if (m_clawAngles != null)   m_clawAngles.DrawSupportPointView(d3d);
            if (m_splicePlates != null) m_splicePlates.DrawSupportPointView(d3d);
        }

        public virtual void DrawReinforcement(Id3d d3d)
        {
            d3d.DrawPlateCenter(ReinforcementLength, ReinforcementWidth, ReinforcementThickness, PlateTypes.Doubler);
        }

        /// <summary>
        /// Invert rotates 180° about X before the other moves, mirroring the weld for the second
        /// plate. The weld is then shifted back half the plate length, sideways half the weld
        /// separation and up half the thickness. It is turned 90° before a fillet of that
        /// separation is drawn.
        /// </summary>
        protected void DrawReinforcementWeld(Id3d d3d, bool Invert)
        {
            d3d.PushMatrix();

            if (Invert) d3d.RotateAboutX(180.0);

            d3d.Translate(-ReinforcementLength / 2.0, -GetReinforcementWeldSeparation() / 2.0, ReinforcementThickness / 2.0);
            d3d.RotateAboutX(90.0);
            d3d.DrawWeldFillet(ReinforcementWeldSize, ReinforcementLength, GetReinforcementWeldSeparation(), false);

            d3d.PopMatrix();
        }

        protected override TClawAngleConnectorDXF GetClawAngleConnector()
        {
            return m_clawAngles;
        }

        protected double GetClawAngleLength()
        {
            if (m_clawAngles == null) return 0.0;
            return m_clawAngles.LengthOnGusset;
        }

        protected double GetClawLengthOverGusset()
        {
            if (m_clawAngles == null) return 0.0;
            return m_clawAngles.GussetSideLeg;
        }

        /// <summary>
        /// Returns the longest fastened length among present connectors: length on gusset less an
        /// edge distance LeH at each end. Example: splice 10 with LeH 1.5 gives 7 and claw 12 with
        /// LeH 2 gives 8, so the result is 8. With no connectors the result is 0.
        /// </summary>
        protected override double GetBeamFastenedLength()
        {
            double l = 0;

            if (WithSplicePlates)
                l = GetSplicePlateLength() - 2 * m_splicePlates.LeH;
            if (WithClawAngles)
                l = System.Math.Max(l, GetClawAngleLength() - 2.0 * m_clawAngles.LeH);

            return l;
        }

        protected override double GetColumnFastenedLength()     // for columns
        {
            return GetBeamFastenedLength();         // this is a good aproximation
        }

        protected override double GetFlangeArea()
        {
            if (WithSplicePlates)
            {
                if (SectionDimentions.Shape == ConnectionDesignFramework.Database.SectionShapes.I)
                {
                    return SectionDimentions.bfTop * SectionDimentions.tfTop;
                }
                else
                {
                    return SectionDimentions.bf * SectionDimentions.tf;
                }
            }
            else
            {
                return SectionArea / 2.0;
            }
        }

        /// <summary>
        /// The longer connector length on the gusset plus the section depth; 12 and 10 give 22.
        /// With no connector it is just the depth.
        /// </summary>
        protected override double GetDrawingLength()
        {
            return System.Math.Max(GetClawAngleLength(), GetSplicePlateLength()) + GetSectionDepth();
        }

        protected double GetSplicePlateLength()
        {
            if (m_splicePlates == null) return 0.0;
            return m_splicePlates.LengthOnGusset;
        }

        protected double GetSpliceWidth()
        {
            if (m_splicePlates == null) return 0.0;
            return m_splicePlates.Width;
        }

        /// <summary>
        /// Half the depth plus the claw leg, the gusset's L2 and the reinforcement thickness.
        /// GetLengthUp is the same but uses L1.
        /// </summary>
        protected override double GetLengthDown()
        {
            return GetSectionDepth() / 2.0 + GetClawLengthOverGusset() + GussetPlate.L2 + ReinforcementThickness;
        }

        protected override double GetLengthUp()
        {
            return GetSectionDepth() / 2.0 + GetClawLengthOverGusset() + GussetPlate.L1 + ReinforcementThickness;
        }

        protected override double GetLongitudinalLength()
        {
            double l = 0;
            if (WithSplicePlates)
                l = GetSplicePlateLength();
            if (WithClawAngles)
                l = System.Math.Max(l, GetClawAngleLength());
            return l;
        }

        protected override double GetReinforcementArea()
        {
            double a = 0;
            if (!IsReinforced) return a;

            // Counts two plates, one on each side.
            a = 2 * ReinforcementThickness * ReinforcementWidth;

            return a;
        }

        protected override double GetReinforcementX()
        {
            double x = 0.0;
            if (!IsReinforced) return x;
            x = ReinforcementThickness / 2.0;
            // With only splice plates, x is a quarter of the reinforcement width instead of half
            // its thickness.
            if (WithSplicePlates && !WithClawAngles)
                x = ReinforcementWidth / 4.0;
            return x;
        }

        public virtual double GetReinforcementSeparation()
        {
            double d = 0.0;
            if (!IsReinforced) return d;
            d = ReinforcementThickness;
            return d;
        }

        /// <summary>
        /// Only the brace's own web and flange plates take this material. The gusset-side plates
        /// copy the gusset plate's material in the update methods.
        /// </summary>
        protected override void SetMaterial(ConnectionDesignFramework.Database.Material Value)
        {
            base.SetMaterial(Value);

            m_webPlate.Material = Value;
            m_flangePlate.Material = Value;
        }

        /// <summary>
        /// The base update runs first. Each present connector is then re-synced before UpdateData,
        /// so it computes from the current gusset and brace values.
        /// </summary>
        public override void UpdateBrace()
        {
            base.UpdateBrace();

            if (m_clawAngles != null)
            {
                UpdateClawAngles();
                m_clawAngles.UpdateData();
            }

            if (m_splicePlates != null)
            {
                UpdateSplicePlates();
                m_splicePlates.UpdateData();
            }
        }

        protected virtual void UpdateClawAngles()
        {
            m_gussetFlangePlate.tp = GussetPlate.tp;
            m_gussetFlangePlate.Material = GussetPlate.Material;
            m_clawAngles.ExtraSeparation = GetReinforcementSeparation();
            m_clawAngles.BraceLength = GetDrawingLength();
            m_clawAngles.Location = Location;
        }

        protected virtual void UpdateSplicePlates()
        {
            m_gussetWebPlate.tp = GussetPlate.tp;
            m_gussetWebPlate.Material = GussetPlate.Material;
            m_splicePlates.BraceLength = GetDrawingLength();
            m_splicePlates.Location = Location;
        }

        #endregion
    }
}
