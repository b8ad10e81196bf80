/*
 * Drives one dimension through a range for the optimizer base class. Reset puts it at the minimum,
 * and each Step raises it by a fixed increment until the next value would pass the maximum. The
 * dimension lives outside this class and is read and written only through the getter and setter
 * delegates. DoUpdateData is called after each change so the data reflects the new value.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

namespace SteelConnectionElements.Optimization
{
    public class DimensionOptimization : PartOptimizer
    {
        readonly GetDoubleDelegate m_getDimension;
        readonly SetDoubleDelegate m_setDimension;
        DimensionInfo m_dimensionInfo;

        protected override string GetStateLabel()
        {
            // The raw value is wrapped by Quantity.FromL in the global length unit, so the label
            // prints through Quantity's formatting rather than as a bare number.
            return string.Format("{0}={1}", m_dimensionInfo.Description, Bentley.Structural.Units.Quantity.FromL(m_getDimension(), Bentley.Structural.Units.GlobalUnitSystem.Length.Unit).ToString());
        }

        public DimensionOptimization(CapacityInfo capacityInfo, UpdateDataDelegate onUpdateData, GetDoubleDelegate getDimension, SetDoubleDelegate setDimension, DimensionInfo optimizationInfo) : base(capacityInfo, onUpdateData)
        {
            m_getDimension = getDimension;
            m_setDimension = setDimension;
            m_dimensionInfo = optimizationInfo;
        }

        public override string LogTitles()
        {
            return string.Format("{0}\t{1}", m_dimensionInfo.Description, "Ratio");
        }

        public override string LogValues()
        {
            if (!ValidGeometry()) { return string.Format("{0}\t{1}", m_getDimension(), "N.C"); }

            // CriticalCapacity is printed plus one, so a value of 0 appears as "(1)".
            return string.Format("{0}\t{1}({2})", m_getDimension(), MaxRatio, CriticalCapacity + 1);
        }

        public override void Reset()
        {
            //Reset the Dimension to the minimum length
            m_setDimension(m_dimensionInfo.Minimum);

            //Update the Database
            DoUpdateData();
        }

        public override bool Step()
        {
            double ChangedDimension = m_getDimension() + m_dimensionInfo.Step;
            // A value is refused only past Maximum plus MathEx.ZERO. With minimum 10, step 5 and
            // maximum 20, the values run 10, 15, 20, then Step returns false and 20 stays set. A
            // step of zero or less never passes the maximum from a value at or below it, so Step
            // keeps returning true.
            if (ChangedDimension > m_dimensionInfo.Maximum + MathExtensions.MathEx.ZERO) { return false; }

            m_setDimension(ChangedDimension);

            DoUpdateData();
            return true;
        }
    }

    public struct DimensionInfo
    {
        readonly string m_description;
        readonly double m_maximum;
        readonly double m_minimum;
        readonly double m_step;

        /// <summary>
        /// Arguments come maximum before minimum. If they are swapped, Reset starts at the larger
        /// value and the first Step already fails.
        /// </summary>
        public DimensionInfo(string description, double maximum, double minimum, double step)
        {
            m_description = description;
            m_maximum = maximum;
            m_minimum = minimum;
            m_step = step;
        }

        public string Description { get { return m_description; } }
        public double Maximum { get { return m_maximum; } }
        public double Minimum { get { return m_minimum; } }
        public double Step { get { return m_step; } }

    }
}
