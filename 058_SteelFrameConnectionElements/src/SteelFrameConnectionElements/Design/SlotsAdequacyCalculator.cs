/*
 * Decides whether the slotted bolt holes in a connection's plates are acceptable under a given
 * axial force, shear and in-plane moment. Plates are registered with AddPlate, either as plate
 * objects or as ready-made slot descriptions, each with its position.
 * AreSlotsAdequateForConnection then tests every entry and fails at the first inadequate one. Each
 * test applies the moment rules to column splices carrying in-plane moment and the shear rules
 * otherwise. The rule verdict then goes, with plate type, hole type and bolt prestress, to the
 * delegate supplied at construction, whose answer is final.
 */
namespace SteelFrameConnectionElements.Design
{
    using MathExtensions;
    using global::SteelFrameConnectionElements.Plates;
    using global::SteelFrameConnectionElements.Warnings;

    public class SlotsAdequacyCalculator
    {
        /// <summary>
        /// Joint type used for plates added as TGenericPlate; custom entries carry their own.
        /// </summary>
        private readonly JointType m_supportPositionType;
        /// <summary>
        /// Receives the rule-based verdict along with hole details; its return value becomes the
        /// test result.
        /// </summary>
        private readonly DelegateSlotsAdequateHoleType m_slotsAdequateHoleType;
        private bool SlottedHolesAdequate(double axial, double shear, double inPlaneMoment, TGenericPlate plate, PositionType position)
        {
            // Welded plates and plates without a bolt pass at once, and the delegate is not
            // consulted for them.
            if (plate.PlateType == ConnectionTypes.Welded || plate.Bolt == null)
                return true;

            var plateSlotsAdequacyInfo = new RPlateSlotsAdequacyInfo(this.m_supportPositionType, plate.PlateType, plate.HoleType, plate.VertSlot, plate.Bolt.IsPreStressed);

            return this.SlottedHolesAdequateSimpleFunction(axial, shear, inPlaneMoment, plateSlotsAdequacyInfo, position);
        }

        private bool SlottedHolesAdequateSimpleFunction(double axial, double shear, double inPlaneMoment, RPlateSlotsAdequacyInfo plateSlotsAdequacyInfo, PositionType position)
        {
            var holesAdequate = false;

            // The moment rules apply only to column splices carrying in-plane moment of either
            // sign; otherwise the shear rules apply.
            if (plateSlotsAdequacyInfo.SupportPositionType == JointType.ColumnSplice && System.Math.Abs(inPlaneMoment) > MathEx.ZERO)
            {
                holesAdequate = this.SlottedHolesAdequateForMomentConnectionLoads(axial, shear, inPlaneMoment,
                    plateSlotsAdequacyInfo.PlateType,
                    plateSlotsAdequacyInfo.VertSlot,
                    position);
            }
            else
            {
                holesAdequate = this.SlottedHolesAdequateForShearConnectionLoads(axial, shear,
                    plateSlotsAdequacyInfo.PlateType,
                    plateSlotsAdequacyInfo.VertSlot, position);
            }

            // Both branches end here; the computed flag is an input to the delegate, not the
            // result.
            return this.m_slotsAdequateHoleType(plateSlotsAdequacyInfo.PlateType, plateSlotsAdequacyInfo.HoleType,
                plateSlotsAdequacyInfo.PrestressedBolts,
                holesAdequate);
        }

        /// <summary>
        /// These two overloads unpack a plate and forward to the rule methods below.
        /// </summary>
        private bool SlottedHolesAdequateForShearConnectionLoads(double axial, double shear, TGenericPlate Plate, PositionType position)
        {
            return this.SlottedHolesAdequateForShearConnectionLoads(axial, shear, Plate.PlateType, Plate.VertSlot, position);
        }

        private bool SlottedHolesAdequateForMomentConnectionLoads(double axial, double shear, double inPlaneMoment, TGenericPlate Plate, PositionType position)
        {
            return this.SlottedHolesAdequateForMomentConnectionLoads(axial, shear, inPlaneMoment, Plate.PlateType, Plate.VertSlot, position);
        }

        /// <summary>
        /// Shear rules: non-bolted plates pass, and so do unloaded ones, where both shear and axial
        /// are below MathEx.ZERO in magnitude.
        /// </summary>
        private bool SlottedHolesAdequateForShearConnectionLoads(double axial, double shear, ConnectionTypes PlateType, SlotDirection VertSlot, PositionType position)
        {
            if (PlateType != ConnectionTypes.Bolted)
                return true;

            if (System.Math.Abs(shear) < MathEx.ZERO && System.Math.Abs(axial) < MathEx.ZERO)
                return true;

            switch (position)
            {
                // At the support only shear matters: shear needs a non-vertical slot, and axial
                // alone falls through and passes.
                case PositionType.Support:

                    if (System.Math.Abs(shear) > MathEx.ZERO)
                        return !VertSlot.IsVertical();

                    break;

                // At the beam a slot can take only one load direction: shear together with axial
                // fails, shear alone needs a non-vertical slot and axial alone needs a vertical
                // one. Example: shear 10, axial 0 and a vertical slot give false.
                case PositionType.Beam:

                    if (System.Math.Abs(shear) > MathEx.ZERO && System.Math.Abs(axial) > MathEx.ZERO)
                        return false;

                    return (System.Math.Abs(shear) > MathEx.ZERO && !VertSlot.IsVertical()) ||
                           (System.Math.Abs(axial) > MathEx.ZERO && VertSlot.IsVertical()); 

                // Positions other than support and beam always fail.
                default:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Moment rules; unlike the shear rules, these test for zero with MathEx.IsZero.
        /// </summary>
        private bool SlottedHolesAdequateForMomentConnectionLoads(double axial, double shear, double inPlaneMoment, ConnectionTypes PlateType, SlotDirection VertSlot, PositionType position)
        {
            if (PlateType != ConnectionTypes.Bolted)
                return true;

            if (MathEx.IsZero(axial) && MathEx.IsZero(shear) && MathEx.IsZero(inPlaneMoment))
                return true;

            // At the support, shear or moment needs a non-vertical slot; axial alone falls through
            // to the final test.
            if (position == PositionType.Support)
            {
                if (!MathEx.IsZero(shear) || !MathEx.IsZero(inPlaneMoment))
                    return !VertSlot.IsVertical();
            }

            // Every remaining case needs a non-vertical slot and a non-zero axial force or moment.
            // Example: at the beam with only shear, axial 0 and moment 0 give false whatever the
            // slot direction.
            return (!MathEx.IsZero(axial) || !MathEx.IsZero(inPlaneMoment)) && !VertSlot.IsVertical();
        }

        /// <summary>
        /// Entries are kept in insertion order; plate objects are checked before custom entries.
        /// </summary>
        private readonly System.Collections.Generic.List<PositionPlate> m_plates = new System.Collections.Generic.List<PositionPlate>();
        private readonly System.Collections.Generic.List<PositionCustomPlate>  m_customPlate = new System.Collections.Generic.List<PositionCustomPlate>();

        public SlotsAdequacyCalculator(JointType SupportPositionType, DelegateSlotsAdequateHoleType SlotsAdequateHoleType)
        {
            this.m_supportPositionType = SupportPositionType;
            this.m_slotsAdequateHoleType = SlotsAdequateHoleType;
        }

        public void AddPlate(TGenericPlate plate, PositionType position)
        {
            this.m_plates.Add(new PositionPlate(plate, position));
        }

        public void AddPlate(RPlateSlotsAdequacyInfo element, PositionType position)
        {
            this.m_customPlate.Add(new PositionCustomPlate(element, position));
        }

        /// <summary>
        /// With no registered entries the result is true.
        /// </summary>
        public bool AreSlotsAdequateForConnection(double axial, double shear, double inPlaneMoment)
        {
            foreach (PositionPlate plate in this.m_plates)
            {
                if (!this.SlottedHolesAdequate(axial, shear, inPlaneMoment, plate.Plate, plate.Position))
                    return false;
            }

            foreach (PositionCustomPlate plate in this.m_customPlate)
            {
                if (!this.SlottedHolesAdequateSimpleFunction(axial, shear, inPlaneMoment, plate.Plate, plate.Position))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Pairs a plate with its position so that one list holds both; PositionCustomPlate does
        /// the same for a slot description.
        /// </summary>
        private struct PositionPlate
        {
            private readonly TGenericPlate m_plate;
            private readonly PositionType m_position;

            public PositionPlate(TGenericPlate plate, PositionType position)
            {
                this.m_plate = plate;
                this.m_position = position;
            }

            public TGenericPlate Plate
            {
                get { return this.m_plate; }
            }

            public PositionType Position
            {
                get { return this.m_position; }
            }
        }

        private struct PositionCustomPlate
        {
            private readonly RPlateSlotsAdequacyInfo m_plate;
            private readonly PositionType m_position;

            public PositionCustomPlate(RPlateSlotsAdequacyInfo plate, PositionType position)
            {
                this.m_plate = plate;
                this.m_position = position;
            }

            public RPlateSlotsAdequacyInfo Plate
            {
                get { return this.m_plate; }
            }

            public PositionType Position
            {
                get { return this.m_position; }
            }
        }
    }
}
