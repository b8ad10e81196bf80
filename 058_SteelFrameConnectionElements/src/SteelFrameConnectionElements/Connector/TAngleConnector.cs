/*
 * Models a steel angle that joins a beam to its support, with one leg on the beam and one leg on
 * the support, each held as its own generic plate that can be bolted or welded. UpdateData runs
 * the base update, then fills the beam leg and then the support leg. Each fill takes the leg's
 * size from the common angle length and, for bolts, works out the grip and the horizontal edge
 * distance. DrawSupportPointView draws the base geometry and then the angle and its fasteners. It
 * places the angle on the top flange or turns it onto the web, as AngleLocation says. Both legs
 * also add entries to the section list and the basic-plate list.
 */
using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    public abstract class TAngleConnector : TConnectorDXF
    {
        /// <summary>
        /// Read through AngleIsTopLocated: Top puts the angle on the beam's top flange, and any
        /// other value puts it against the web.
        /// </summary>
        private AngleLocation FAngleLocation;
        /// <summary>
        /// Created in the constructor and never replaced, so the AngleSupport property always hands
        /// out this same instance.
        /// </summary>
        private readonly TGenericPlate FAngleSupport;
        private readonly TGenericPlate FAngleBeam;

        /// <summary>
        /// Gives the beam leg's section, which also serves as the angle's profile. It may be null,
        /// so AddSectionsElement checks it before use.
        /// </summary>
        private Section GetSection()
        {
            return FAngleBeam.Section;
        }

        /// <summary>
        /// Choosing Bolted also turns on BoltCentered. Choosing Welded leaves BoltCentered as it
        /// was.
        /// </summary>
        private void AssignAnglePlateType(TGenericPlate Plate, ConnectionTypes ConnectionType)
        {
            Plate.PlateType = ConnectionType;
            if (Plate.PlateType == ConnectionTypes.Bolted)
            {
                Plate.BoltCentered = true;
            }
        }

        private void DrawAngleBeamBolted(Id3d d3d)
        {
            d3d.PushMatrix();
            // Moves to the first bolt of the beam leg. x is the leg width less its vertical edge
            // distance, and z starts at the angle's near end plus LeH. For example, a length of
            // 200 and LeH of 40 give z = -100 + 40 = -60.
            d3d.Translate(FAngleBeam.b - FAngleBeam.LeV, 0.0, -GetAngleLength() / 2.0 + FAngleBeam.LeH);
            d3d.RotateAboutX(90.0);
            d3d.RotateAboutZ(90.0);
            d3d.DrawBoltsAndWeldsFromInitialPoint(FAngleBeam, true);
            d3d.PopMatrix();
        }

        private void DrawAngleBeamWelded(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutX(90.0);
            d3d.DrawBoltsAndWelds(FAngleBeam, true);
            d3d.PopMatrix();
        }

        private void DrawAngleSupportBolted(Id3d d3d)
        {
            d3d.PushMatrix();
            // Does for the support leg what the beam leg does, but the bolt line runs along y
            // because this leg stands at right angles to the beam leg.
            d3d.Translate(0.0, FAngleSupport.b - FAngleSupport.LeV, -GetAngleLength() / 2.0 + FAngleSupport.LeH);
            d3d.RotateAboutY(-90.0);
            d3d.DrawBoltsAndWeldsFromInitialPoint(FAngleSupport, true);
            d3d.PopMatrix();
        }

        private void DrawAngleSupportWelded(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutX(90.0);
            d3d.RotateAboutY(90.0);
            d3d.DrawBoltsAndWelds(FAngleSupport, false);
            d3d.PopMatrix();
        }

        private void DrawTopAngle(Id3d d3d)
        {
            d3d.PushMatrix();
            // Every part of the angle is shifted along z by HorizontalEccentricity. Pop at the end
            // of the method undoes this shift.
            d3d.Translate(0.0, 0.0, HorizontalEccentricity);
            if (AngleIsTopLocated)
            {
                // On the flange, the angle sits at half the beam depth, which is the top surface
                // of the beam.
                d3d.Translate(0.0, BeamPlate.Section.d / 2.0, 0.0);
            }
            else
            {
                d3d.RotateAboutX(90.0);
                // On the web, the angle is turned 90° about X and offset by half the web
                // thickness. It is then centred along the T dimension: T of 300 and an angle
                // length of 200 shift z by -50.
                d3d.Translate(0.0, BeamPlate.Section.tw / 2.0, -(BeamPlate.Section.T - GetAngleLength()) / 2.0);
            }

            // The legs are sized by the two plates' widths. Thickness and k come from the beam
            // leg's section, so that section must be set before drawing.
            d3d.DrawAngle(FAngleSupport.b, FAngleBeam.b, FAngleBeam.Section.T, FAngleBeam.Section.k, GetAngleLength(), AngleType.Auxiliar);


            // Each leg's fasteners are chosen from its own PlateType. They are drawn inside the
            // angle's matrix so they follow its position.
            if (FAngleBeam.PlateType == ConnectionTypes.Bolted)
            {
                DrawAngleBeamBolted(d3d);
            }
            else
            {
                DrawAngleBeamWelded(d3d);
            }
            if (FAngleSupport.PlateType == ConnectionTypes.Bolted)
            {
                DrawAngleSupportBolted(d3d);
            }
            else
            {
                DrawAngleSupportWelded(d3d);
            }
            d3d.PopMatrix();
        }

        //Top Angle ( Beam Side )
        protected void FillTopAngleBeam()
        {
            // AngleBeam is the same object as FAngleBeam, so the leg length L is set to the leg's
            // own width. h then mirrors L.
            FAngleBeam.L = AngleBeam.b;
            FAngleBeam.h = FAngleBeam.L;
            if (FAngleBeam.PlateType == ConnectionTypes.Welded)
            {
                // A welded leg gets a side fillet along the whole angle length.
                FAngleBeam.SideFillet = GetAngleLength();
            }
            if (FAngleBeam.PlateType == ConnectionTypes.Bolted)
            {
                // The bolt grip is the beam part being clamped plus the leg thickness. That part
                // is the top flange tf when the angle is on top, and the web tw otherwise.
                FAngleBeam.BoltLength = (AngleIsTopLocated ? BeamPlate.Section.tf : BeamPlate.Section.tw) + FAngleBeam.tp;
                // Centres the bolt columns along the angle. A length of 200, 3 columns and spacing
                // 60 give LeH = (200 - 120) / 2 = 40.
                FAngleBeam.LeH = (GetAngleLength() - (FAngleBeam.ncol - 1) * FAngleBeam.SpaH) / 2.0;
            }
        }

        //Top Angle ( Support Side )
        protected void FillTopAngleSupport()
        {
            FAngleSupport.L = AngleSupport.b;
            FAngleSupport.h = FAngleSupport.L;
            if (FAngleSupport.PlateType == ConnectionTypes.Welded)
            {
                FAngleSupport.SideFillet = GetAngleLength();
            }
            if (FAngleSupport.PlateType == ConnectionTypes.Bolted)
            {
                // The grip on the support side is the support plate thickness plus the leg
                // thickness.
                FAngleSupport.BoltLength = SupportPlate.tp + FAngleSupport.tp;
                FAngleSupport.LeH = (GetAngleLength() - (FAngleSupport.ncol - 1) * FAngleSupport.SpaH) / 2.0;
            }
        }

        protected bool IsAngleBeamBolted()
        {
            return AngleBeam.PlateType == ConnectionTypes.Bolted;
        }

        protected bool IsAngleSupportBolted()
        {
            return AngleSupport.PlateType == ConnectionTypes.Bolted;
        }

        protected override double GetDistTopEdge()
        {
            // An angle on the flange needs no top edge offset.
            if (AngleIsTopLocated)
            {
                return 0.0;
            }
            ConnectionPosition ConnectionPosition = PosOfConnection;
            if (ConnectionPosition == ConnectionPosition.TopLocated)
            {
                // For a web angle, a connection placed at the top is held down by the section's k
                // distance.
                return BeamPlate.Section.k;
            }
            return 0.0;
        }

        protected virtual double GetAngleLength()
        {
            // In each case the result ends up as the larger of the two legs' Length. For example,
            // 180 and 220 give 220. The early bolted assignments are overwritten whenever either
            // leg is welded.
            double AngleLength = 0.0;
            if (IsAngleBeamBolted())
            {
                AngleLength = AngleBeam.Length;
            }
            if (IsAngleSupportBolted())
            {
                AngleLength = Math.Max(AngleLength, AngleSupport.Length);
            }
            if ((!IsAngleBeamBolted() || !IsAngleSupportBolted()))
            {
                AngleLength = Math.Max(FAngleBeam.Length, FAngleSupport.Length);
            }
            return AngleLength;
        }

        protected AngleLocation AngleLocation
        {
            get
            {
                return FAngleLocation;
            }
            set
            {
                FAngleLocation = value;
            }
        }

        /// <summary>
        /// Derived only from FAngleLocation, so changing AngleLocation also changes where the angle
        /// is placed, how the beam grip is measured and the top edge distance.
        /// </summary>
        protected bool AngleIsTopLocated
        {
            get
            {
                return FAngleLocation == AngleLocation.Top;
            }
        }

        protected override void AddSectionsElement(TConnectionElementList ConnectionElementList)
        {
            base.AddSectionsElement(ConnectionElementList);
            // Adds one section entry for the angle when a profile is set. It uses the beam leg's
            // material and the common angle length.
            if (GetSection() != null)
            {
                ConnectionElementList.AddSection(GetSection().Name, FAngleBeam.Material.Name, GetAngleLength(), GetSection().Shape, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BothMembersTop);
            }
        }

        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddBasicPlatesElement(ConnectionElementList);
            // Each leg reports its own plates, bolts and welds, labelled beam side and support
            // side.
            FAngleBeam.AddBasicElements(ConnectionElementList, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSideTop);
            FAngleSupport.AddBasicElements(ConnectionElementList, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.SupportSideTop);
        }

        public TAngleConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        {
            // The legs are new plates, separate from the beam and support plates passed in. Their
            // type takes effect only once set through the connection-type properties.
            FAngleSupport = new TGenericPlate();
            FAngleBeam = new TGenericPlate();
        }

        public override void UpdateData()
        {
            // Base data comes first. The beam leg is filled before the support leg, and both fills
            // must run before drawing, because drawing reads LeH.
            base.UpdateData();
            FillTopAngleBeam();
            FillTopAngleSupport();
        }

        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
            // The angle is drawn after the base view and on the same matrix stack.
            DrawTopAngle(d3d);
        }

        public ConnectionTypes AngleSupportConnectionType
        {
            get
            {
                return FAngleSupport.PlateType;
            }
            set
            {
                // Going through AssignAnglePlateType makes sure a bolted leg is also bolt-centred.
                AssignAnglePlateType(FAngleSupport, value);
            }
        }

        public ConnectionTypes AngleBeamConnectionType
        {
            get
            {
                return FAngleBeam.PlateType;
            }
            set
            {
                AssignAnglePlateType(FAngleBeam, value);
            }
        }

        public TGenericPlate AngleBeam
        {
            get
            {
                return FAngleBeam;
            }
        }

        public TGenericPlate AngleSupport
        {
            get
            {
                return FAngleSupport;
            }
        }
    }
}
