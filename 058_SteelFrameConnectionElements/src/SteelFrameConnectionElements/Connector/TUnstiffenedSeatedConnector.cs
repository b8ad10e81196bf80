using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Unstiffened seated connection (AISC): a seat angle under the beam's bottom flange carries
    /// the reaction, and the angle connector's angle, at the top flange or on the web, holds the
    /// beam in place. SeatAngleBeam is the seat's horizontal leg (bolted or welded to the bottom
    /// flange), SeatAngleSupport its leg on the support; their bolt columns run along the angle.
    /// </summary>
    public abstract class TUnstiffenedSeatedConnector : TAngleConnectorDxf
    {
        private readonly TGenericPlate FSeatAngleBeam;
        private readonly TGenericPlate FSeatAngleSupport;
        private Section FSeatAngleSection;
        private double FSeatAngleLength;

        /// <summary>
        /// The seat's legs: the long leg (a) on the support, the short leg (b) under the beam,
        /// unless ShortSideOnBeam is off. Bolt columns are centred along the angle length; the
        /// beam grip is the bottom flange plus the leg, the support grip the support plus the leg.
        /// </summary>
        protected virtual void FillSeatAngle()
        {
            FSeatAngleBeam.Section = FSeatAngleSection;
            FSeatAngleSupport.Section = FSeatAngleSection;
            if (FSeatAngleSection != null)
            {
                FSeatAngleBeam.b = ShortSideOnBeam ? FSeatAngleSection.b : FSeatAngleSection.a;
                FSeatAngleSupport.b = ShortSideOnBeam ? FSeatAngleSection.a : FSeatAngleSection.b;
                FSeatAngleBeam.tp = FSeatAngleSection.T;
                FSeatAngleSupport.tp = FSeatAngleSection.T;
            }
            foreach (TGenericPlate Leg in new[] { FSeatAngleBeam, FSeatAngleSupport })
            {
                Leg.L = Leg.b;
                Leg.h = Leg.L;
                if (Leg.PlateType == ConnectionTypes.Bolted)
                {
                    Leg.LeH = (FSeatAngleLength - (Leg.ncol - 1) * Leg.SpaH) / 2.0;
                }
                else
                {
                    Leg.SideFillet = FSeatAngleLength;
                }
            }
            FSeatAngleBeam.BoltLength = BeamSectionTf + FSeatAngleBeam.tp;
            FSeatAngleSupport.BoltLength = SupportPlate.tp + FSeatAngleSupport.tp;
        }

        /// <summary>
        /// The seat angle hangs under the bottom flange, its heel at the support face, drawn as
        /// the top angle is drawn over the top flange but turned upside down.
        /// </summary>
        private void DrawSeatAngle(Id3d d3d)
        {
            if (FSeatAngleSection == null)
            {
                return;
            }
            d3d.PushMatrix();
            d3d.Translate(0.0, -BeamSectionD / 2.0, HorizontalEccentricity);
            d3d.RotateAboutX(180.0);
            d3d.Translate(0.0, 0.0, -FSeatAngleLength / 2.0);
            d3d.DrawAngle(FSeatAngleSupport.b, FSeatAngleBeam.b, FSeatAngleSection.T, FSeatAngleSection.k, FSeatAngleLength, AngleType.Connector);
            d3d.PushMatrix();
            d3d.Translate(FSeatAngleBeam.b - FSeatAngleBeam.LeV, 0.0, FSeatAngleBeam.LeH);
            d3d.RotateAboutX(90.0);
            d3d.RotateAboutZ(90.0);
            d3d.DrawBoltsAndWeldsFromInitialPoint(FSeatAngleBeam, true);
            d3d.PopMatrix();
            d3d.PushMatrix();
            d3d.Translate(0.0, FSeatAngleSupport.b - FSeatAngleSupport.LeV, FSeatAngleSupport.LeH);
            d3d.RotateAboutY(-90.0);
            d3d.DrawBoltsAndWeldsFromInitialPoint(FSeatAngleSupport, true);
            d3d.PopMatrix();
            d3d.PopMatrix();
        }

        protected override void SetMaterial(Material Value)
        {
            base.SetMaterial(Value);
            FSeatAngleBeam.Material = Value;
            FSeatAngleSupport.Material = Value;
        }

        protected override void SetBeamConnectionType(ConnectionTypes Value)
        {
            base.SetBeamConnectionType(Value);
            FSeatAngleBeam.PlateType = Value;
        }

        protected override void SetSupportConnectionType(ConnectionTypes Value)
        {
            base.SetSupportConnectionType(Value);
            FSeatAngleSupport.PlateType = Value;
        }

        protected override void AddSectionsElement(TConnectionElementList ConnectionElementList)
        {
            base.AddSectionsElement(ConnectionElementList);
            if (FSeatAngleSection != null)
            {
                ConnectionElementList.AddSection(FSeatAngleSection.Name, Material == null ? string.Empty : Material.Name, FSeatAngleLength, FSeatAngleSection.Shape,
                    LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BothMembersBottom);
            }
        }

        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddBasicPlatesElement(ConnectionElementList);
            FSeatAngleBeam.AddBasicElements(ConnectionElementList, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSideBottom);
            FSeatAngleSupport.AddBasicElements(ConnectionElementList, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.SupportSideBottom);
        }

        public TUnstiffenedSeatedConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
            FSeatAngleBeam = new TGenericPlate();
            FSeatAngleBeam.PlateType = ConnectionTypes.Bolted;
            FSeatAngleSupport = new TGenericPlate();
            FSeatAngleSupport.PlateType = ConnectionTypes.Bolted;
        }

        public override void UpdateData()
        {
            base.UpdateData();
            FillSeatAngle();
        }

        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
            DrawSeatAngle(d3d);
        }

        public Section SeatAngleSection
        {
            get { return FSeatAngleSection; }
            set { FSeatAngleSection = value; }
        }

        public double SeatAngleLength
        {
            get { return FSeatAngleLength; }
            set { FSeatAngleLength = value; }
        }

        public TGenericPlate SeatAngleBeam { get { return FSeatAngleBeam; } }

        public TGenericPlate SeatAngleSupport { get { return FSeatAngleSupport; } }

        public double SeatAngleBeamLeH { get { return FSeatAngleBeam.LeH; } }

        public int SeatAngleBeamNcol { get { return FSeatAngleBeam.ncol; } set { FSeatAngleBeam.ncol = value; } }

        public double SeatAngleBeamSpaHTotal { get { return FSeatAngleBeam.SpaHTotal; } }

        public double SeatAngleSupportLeH { get { return FSeatAngleSupport.LeH; } }

        public int SeatAngleSupportNcol { get { return FSeatAngleSupport.ncol; } set { FSeatAngleSupport.ncol = value; } }

        public int SeatAngleSupportNrow { get { return FSeatAngleSupport.nrow; } set { FSeatAngleSupport.nrow = value; } }
    }
}
