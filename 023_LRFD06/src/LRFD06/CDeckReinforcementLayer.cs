/*
 * Holds one layer of deck reinforcement as plain public fields: bar size limits, bar spacing
 * limits, bar count, a bottom coordinate and a steel area. The layer can copy itself field by
 * field.
 */
using System;

namespace LRFD06
{
    public class CDeckReinforcementLayer : ICloneable<CDeckReinforcementLayer>
    {
        #region Constructors
        public CDeckReinforcementLayer(int _maxBarSize, int _minBarSize, double _maxBarSpacing, double _minBarSpacing, int _totalNoOfBars, double _BottomY, double _AreaOfSteel)
        {
            maxBarSize = _maxBarSize;
            minBarSize = _minBarSize;
            maxBarSpacing = _maxBarSpacing;
            minBarSpacing = _minBarSpacing;
            totalNoOfBars = _totalNoOfBars;
            BottomY = _BottomY;
            AreaOfSteel = _AreaOfSteel;
        }
        /// <summary>
        /// Sets every field to zero, so a new layer reports no bars and no steel area until its
        /// fields are filled in.
        /// </summary>
        public CDeckReinforcementLayer()
        {
            maxBarSize = 0;
            minBarSize = 0;
            maxBarSpacing = 0.0;
            minBarSpacing = 0.0;
            totalNoOfBars = 0;
            BottomY = 0.0;
            AreaOfSteel = 0.0;
        }


        #endregion
        #region Functions
        /// <summary>
        /// Returns a new layer with the same seven values. Every field is a value type, so the copy
        /// shares no state with the source and editing one layer leaves the other unchanged.
        /// </summary>
        public CDeckReinforcementLayer Clone()
        {
            return new CDeckReinforcementLayer(maxBarSize, minBarSize, maxBarSpacing, minBarSpacing, totalNoOfBars, BottomY, AreaOfSteel);
        }
        #endregion

        #region Attributes
        public int maxBarSize;
        public int minBarSize;
        public double maxBarSpacing;
        public double minBarSpacing;
        public int totalNoOfBars;
        public double BottomY;
        public double AreaOfSteel;
        #endregion
    }
}
