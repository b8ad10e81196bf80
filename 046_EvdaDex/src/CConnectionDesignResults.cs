/*
 * Holds connection load and result data as plain values without validating or computing anything.
 * MemberForces is an immutable struct of seven doubles, set only through its constructor and read
 * back through getters. ConnectionDesignResults is a mutable container of public fields for design
 * results, part lists for bolts, sections, anchors, plates and welds, and a name; callers fill it
 * after construction.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using SteelConnectionElements.Reports;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Reports;

namespace EvdaDex
{
    /// <summary>
    /// Tuple struct used to keep track of loads applied to a member
    /// </summary>
    public struct MemberForces
    {
        /// <summary>
        /// Every field is readonly, so a MemberForces cannot change once built;
        /// default(MemberForces) has every field at zero.
        /// </summary>
        private readonly double mAxial;
        private readonly double mInPlaneShear;
        private readonly double mOutOfPlaneShear;
        private readonly double mInPlaneMoment;
        private readonly double mOutOfPlaneMoment;
        private readonly double mMLT;
        private readonly double mMmax;


        /// <summary>
        /// All seven parameters are doubles, so the compiler will not catch arguments passed in the
        /// wrong order; they are stored in the order listed.
        /// </summary>
        public MemberForces(double Axial, double InPlaneShear, double OutOfPlaneShear, double InPlaneMoment, double OutOfPlaneMoment, double MLT, double Mmax)
        {
            this.mAxial = Axial;
            this.mInPlaneShear = InPlaneShear;
            this.mOutOfPlaneShear = OutOfPlaneShear;
            this.mInPlaneMoment = InPlaneMoment;
            this.mOutOfPlaneMoment = OutOfPlaneMoment;
            this.mMLT = MLT;
            this.mMmax = Mmax;
        }

        /// <summary>
        /// remote axial force. +ve tensile, -ve compressive
        /// </summary>
        public double Axial
        {
            get { return mAxial; }
        }

        public double InPlaneShear
        {
            get { return mInPlaneShear; }
        }

        public double OutOfPlaneShear
        {
            get { return mOutOfPlaneShear; }
        }

        public double InPlaneMoment
        {
            get { return mInPlaneMoment; }
        }

        public double OutOfPlaneMoment
        {
            get { return mOutOfPlaneMoment; }
        }

        public double MLT
        {
            get { return mMLT; }
        }

        public double Mmax
        {
            get { return mMmax; }
        }
    }

    public class ConnectionDesignResults
    {
        public ConnectionDesignResults()
        {
        }

        /// <summary>
        /// The constructor sets none of these fields, so each stays null until a caller assigns it.
        /// </summary>
        public IDesignResults designResults;
        public IBoltPartList bolts;
        public ISectionPartList sections;
        public IAnchorPartList anchors;
        public IPlatePartList plates;
        public IWeldPartList welds;

        /// <summary>
        /// Starts as an empty string rather than null, so reading the name before it is set gives
        /// "".
        /// </summary>
        public string connectionName = "";
    }
}
