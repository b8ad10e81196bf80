/*
 * Holds the inputs of one connection plate. Thickness and ConnectionPlateThickness keep their
 * numbers in the two TValueAlertDbl objects passed to the constructor; the struct itself stores
 * neither number. The other settings are plain public fields that the constructor fills with
 * defaults.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;

namespace SteelFrameConnectionElements.Definitions.Data
{
    public struct RPlateDataAlert
    {
        private readonly TValueAlertDbl m_thickness;
        private readonly TValueAlertDbl m_connectionPlateThickness;

        /// <summary>
        /// The public fields below are read and written directly. Only the two thicknesses go
        /// through the alert objects.
        /// </summary>
        public MEPConnectionDesignType Behaviour;
        public double LeV;
        public double LeH;
        public HoleTypes HoleType;
        public SlotDirection VertSlot;
        public bool DoublePlate;
        public double FlushExtension;
        public double BottomFlushExtension;
        public ExtendedPlateConfiguration BEPType;
        public PlateDirection Alignment;

        private double GetThickness()
        {
            return m_thickness.Value;
        }

        private double GetConnectionPlateThickness()
        {
            return m_connectionPlateThickness.Value;
        }

        private void SetThickness(double Value)
        {
            m_thickness.Value = Value;
        }

        private void SetConnectionPlateThickness(double Value)
        {
            m_connectionPlateThickness.Value = Value;
        }

        /// <summary>
        /// A struct constructor must assign every field, so each plain field gets its starting
        /// value here. Callers then change only the fields they need.
        /// </summary>
        public RPlateDataAlert(TValueAlertDbl thickness, TValueAlertDbl connectionPlateThickness)
        {
            m_thickness = thickness;
            m_connectionPlateThickness = connectionPlateThickness;
            Behaviour = MEPConnectionDesignType.AISC_DG16;
            LeV = 0;
            LeH = 0;
            HoleType = HoleTypes.Standard;
            VertSlot = SlotDirection.TransverseToForce;
            DoublePlate = false;
            FlushExtension = 0;
            BottomFlushExtension = 0;
            BEPType = ExtendedPlateConfiguration.ExtendedBoth;
            Alignment = PlateDirection.BeamAligned;
        }

        /// <summary>
        /// Reading or writing this goes to the Value of the first alert object. Two RPlateDataAlert
        /// values built on the same object therefore read the same thickness.
        /// </summary>
        public double Thickness
        {
            get { return GetThickness(); }
            set { SetThickness(value); }
        }
        public double ConnectionPlateThickness
        {
            get { return GetConnectionPlateThickness(); }
            set { SetConnectionPlateThickness(value); }
        }
    }
}
