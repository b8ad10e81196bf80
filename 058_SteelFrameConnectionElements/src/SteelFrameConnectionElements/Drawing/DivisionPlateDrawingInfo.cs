/*
 * Immutable value holding a division plate's material, width, length, thickness, hole type and
 * slot direction for drawing. The constructor copies each argument into a readonly field and every
 * property returns it unchanged, with no conversion or validation.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using System;
using static System.Math;
using static Bentley.Structural.Units.GlobalUnitSystem;

namespace SteelFrameConnectionElements.Drawing
{
    // ***************************************************************************
    // 
    // ***************************************************************************
    public struct DivisionPlateDrawingInfo
    {
        private readonly ConnectionDesignFramework.Database.Material mMaterial;
        private readonly double mWidth, mLength, mThickness;
        private readonly HoleTypes mHoleType;
        /// <summary>
        /// Holds the SlotDirection passed in as VertSlot and returns it as is.
        /// </summary>
        private readonly SlotDirection mVertSlot;

        public DivisionPlateDrawingInfo(ConnectionDesignFramework.Database.Material Material,
                                         double Width,
                                         double Length,
                                         double Thickness,
                                         HoleTypes HoleType,
                                         SlotDirection VertSlot)
        {
            // Nothing is checked, so zero or negative sizes are kept; a default-constructed
            // instance has zero dimensions and each enum field at its zero value.
            mMaterial = Material;
            mWidth = Width;
            mLength = Length;
            mThickness = Thickness;
            mHoleType = HoleType;
            mVertSlot = VertSlot;
        }

        public ConnectionDesignFramework.Database.Material Material
        {
            get { return mMaterial; }
        }

        public double Width
        {
            get { return mWidth; }
        }

        public double Length
        {
            get { return mLength; }
        }

        public double Thickness
        {
            get { return mThickness; }
        }

        public HoleTypes HoleType
        {
            get { return mHoleType; }
        }

        public SlotDirection VertSlot
        {
            get { return mVertSlot; }
        }
    }
}
