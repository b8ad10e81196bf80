/*
 * Holds the outcome of a base plate bearing analysis and derives stresses from it. The struct
 * carries effective plate dimensions together with a bearing strength and a design log. The class
 * keeps the bearing polygons, anchor tensions, bearing length and neutral axis angle as given. On
 * construction it fits a plane through the bearing polygons so that ConcreteStress can read a
 * stress at any (X, Y). Extreme concrete stresses and anchor tensions are recomputed by scanning
 * the stored arrays on every property read.
 */
using System;
using System.Linq;
using MathExtensions.XYZ;
using MathExtensions;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;

namespace SteelFrameConnectionElements.BasePlate
{
    /// <summary>
    /// Immutable value carrying an effective plate length and width, the largest concrete bearing
    /// strength, and the design log that goes with them.
    /// </summary>
    public struct RBasePlateEffectiveResults
    {
        private readonly double FLength;
        private readonly double FWidth;
        private readonly double FMaxConcreteBearingStrength;
        private readonly ConnectionDesignFramework.Design.RDesignLog FDesignLog;

        public RBasePlateEffectiveResults(double Length, double Width, double MaxConcreteBearingStrength, ConnectionDesignFramework.Design.RDesignLog DesignLog)
        {
            FLength = Length;
            FWidth = Width;
            FMaxConcreteBearingStrength = MaxConcreteBearingStrength;
            FDesignLog = DesignLog;
        }
        /// <summary>
        /// Copies another result with length and width exchanged: a source with Length 20 and Width
        /// 14 yields Length 14 and Width 20. Strength and log are carried over unchanged.
        /// </summary>
        public RBasePlateEffectiveResults(RBasePlateEffectiveResults BasePlateEffectiveResults)
        {
            FLength = BasePlateEffectiveResults.FWidth;
            FWidth = BasePlateEffectiveResults.FLength;
            FMaxConcreteBearingStrength = BasePlateEffectiveResults.FMaxConcreteBearingStrength;
            FDesignLog = BasePlateEffectiveResults.FDesignLog;
        }

        public double Length
        {
            get
            {
                return FLength;
            }
        }
        public double Width
        {
            get
            {
                return FWidth;
            }
        }
        public double MaxConcreteBearingStrength
        {
            get
            {
                return FMaxConcreteBearingStrength;
            }
        }
        public ConnectionDesignFramework.Design.RDesignLog DesignLog
        {
            get
            {
                return FDesignLog;
            }
        }
    }

    public class TBasePlateAnalysisResults
    {
        private readonly double FBearingLength;
        private readonly double FNeutralAxisAngle;
        /// <summary>
        /// Bearing polygons whose vertices hold plan position in x and y and concrete stress in z.
        /// Null polygons are allowed and are skipped by every scan in this class.
        /// </summary>
        private readonly xyz[][] FConcreteBearing;
        private readonly double[] FAnchorTensions;
        private readonly bool fIsConcentricallyLoaded;
        private readonly bool FSolved;

        /// <summary>
        /// FNormal and FBearingPoint together define the stress plane. They are set in the
        /// constructor and default to a flat plane at z = 0 through the origin.
        /// </summary>
        private xyz FNormal;
        private xyz FBearingPoint;

        /// <summary>
        /// Largest bearing z. It scales z down before the plane is fitted and scales it back up in
        /// ConcreteStress. It stays 1 when there is no bearing or the largest z is 0.
        /// </summary>
        private double FBearingFactor;

        /// <summary>
        /// Folds the tensions from left to right with Criteria, seeding with the first element; an
        /// empty array gives 0. With Math.Max and tensions {-3, 5, 2} the result is 5.
        /// </summary>
        private double GetAnchorTension(Func<double, double, double> Criteria)
        {
            double result;

            result = 0;
            for (int AnchorIndex = 0; AnchorIndex < FAnchorTensions.Length; AnchorIndex++)
            {
                if (AnchorIndex == 0)
                {
                    result = this.AnchorTensions[0];
                }
                else
                {
                    result = Criteria(result, this.AnchorTensions[AnchorIndex]);
                }
            }
            return result;
        }
        /// <summary>
        /// Folds the z values of every vertex of every non-null polygon with Criteria, seeding with
        /// the first vertex found. A null array or a set with no vertices gives 0.
        /// </summary>
        private double GetConcreteStress(Func<double, double, double> Criteria)
        {
            if (FConcreteBearing == null)
            {
                return 0;
            }
            double? result;

            result = null;
            foreach (xyz[] Polygon in FConcreteBearing)
            {
                if (Polygon != null)
                {
                    foreach (xyz PolygonVertex in Polygon)
                    {
                        if (!result.HasValue)
                        {
                            result = PolygonVertex.z;
                        }
                        else
                        {
                            result = Criteria(result.Value, PolygonVertex.z);
                        }
                    }
                }
            }
            if (!result.HasValue)
            {
                return 0;
            }
            return result.Value;
        }

        private double GetMaxAnchorTension()
        {
            return GetAnchorTension(Math.Max);
        }
        private double GetMaxConcreteStress()
        {
            return GetConcreteStress(Math.Max);
        }
        private double GetMinAnchorTension()
        {
            return GetAnchorTension(Math.Min);
        }
        private double GetMinConcreteStress()
        {
            return GetConcreteStress(Math.Min);
        }

        /// <summary>
        /// Builds a copy of the polygons with each z divided by the largest z found. With vertex
        /// stresses 4, 2 and 0 the factor is 4 and the copy holds 1, 0.5 and 0. Null polygons stay
        /// null in the copy, and the output is null when the input is.
        /// </summary>
        private void CreateCalculateNormalizedConcreteBearing(out xyz[][] NormalizedConcreteBearing, xyz[][] ConcreteBearing)
        {
            double? BearingFactor;

            FBearingFactor = 1;
            NormalizedConcreteBearing = null;
            if (ConcreteBearing == null)
            {
                return;
            }
            BearingFactor = null;
            foreach (xyz[] Polygon in ConcreteBearing)
            {
                if (Polygon != null)
                {
                    foreach (xyz PolygonVertex in Polygon)
                    {
                        if (BearingFactor.HasValue)
                        {
                            BearingFactor = Math.Max(BearingFactor.Value, PolygonVertex.z);
                        }
                        else
                        {
                            BearingFactor = PolygonVertex.z;
                        }
                    }
                }
            }
            // A zero maximum would make the division undefined, so the factor stays at 1 in that
            // case. A negative maximum is still used as the factor.
            if (BearingFactor.HasValue && BearingFactor.Value != 0)
            {
                FBearingFactor = BearingFactor.Value;
            }
            NormalizedConcreteBearing = new xyz[ConcreteBearing.Length][];
            for (int i = 0; i < ConcreteBearing.Length; i++)
            {
                if (ConcreteBearing[i] != null)
                {
                    NormalizedConcreteBearing[i] = new xyz[ConcreteBearing[i].Length];
                    for (int j = 0; j < ConcreteBearing[i].Length; j++)
                    {
                        NormalizedConcreteBearing[i][j] = new xyz(ConcreteBearing[i][j].x, ConcreteBearing[i][j].y, ConcreteBearing[i][j].z / FBearingFactor);
                    }
                }
            }
        }
        /// <summary>
        /// Each polygon with at least three vertices that AxisBuilder accepts redefines the plane,
        /// so the last such polygon decides it. The normal is the local Z of that polygon's axis,
        /// mapped to global coordinates.
        /// </summary>
        private void CreateCalculateConcreteBearingPlaneDefinition(xyz[][] ConcreteBearing)
        {
            Axis Axis;
            xyz[][] NormalizedConcreteBearing;

            CreateCalculateNormalizedConcreteBearing(out NormalizedConcreteBearing, ConcreteBearing);
            // These defaults apply when no polygon qualifies, and with them ConcreteStress returns
            // 0 everywhere.
            FBearingPoint = xyz.ZERO;
            FNormal = xyz.UNITARY_Z;
            if (NormalizedConcreteBearing == null)
            {
                return;
            }
            foreach (xyz[] Polygon in NormalizedConcreteBearing)
            {
                if (Polygon != null && Polygon.Length >= 3)
                {
                    Axis = AxisBuilder.Create(Polygon, MathEx.ZERO, false);
                    if (Axis != null)
                    {
                        FBearingPoint = Polygon[0];
                        FNormal = Axis.ToGlobal(xyz.UNITARY_Z, false);
                    }
                }
            }
        }

        /// <summary>
        /// Arrays are stored as passed, not copied. The plane setup must run last because it fills
        /// FBearingFactor, FBearingPoint and FNormal.
        /// </summary>
        public TBasePlateAnalysisResults(double BearingLength, double NeutralAxisAngle, xyz[][] ConcreteBearing, double[] AnchorTensions, bool IsConcentricallyLoaded, bool Solved)
        {
            FBearingLength = BearingLength;
            FNeutralAxisAngle = NeutralAxisAngle;
            FConcreteBearing = ConcreteBearing;
            FAnchorTensions = AnchorTensions;
            this.fIsConcentricallyLoaded = IsConcentricallyLoaded;
            FSolved = Solved;
            CreateCalculateConcreteBearingPlaneDefinition(ConcreteBearing);
        }

        /// <summary>
        /// Intersects the vertical line through (X, Y) with the stress plane and multiplies the hit
        /// height by FBearingFactor to undo the scaling. Returns 0 when the intersection call
        /// reports no point.
        /// </summary>
        public double ConcreteStress(double X, double Y)
        {
            xyz Point;

            if (!MathXYZ.IntersectionLineAndPlane(new xyz(X, Y), new xyz(X, Y, 1), this.FBearingPoint, this.FNormal, out Point))
            {
                return 0;
            }
            return Point.z * FBearingFactor;
        }

        public double MaxConcreteStress
        {
            get
            {
                return GetMaxConcreteStress();
            }
        }
        public double MaxAnchorTension
        {
            get
            {
                return GetMaxAnchorTension();
            }
        }
        public double MinConcreteStress
        {
            get
            {
                return GetMinConcreteStress();
            }
        }
        public double MinAnchorTension
        {
            get
            {
                return GetMinAnchorTension();
            }
        }
        public double BearingLength
        {
            get
            {
                return FBearingLength;
            }
        }
        public double NeutralAxisAngle
        {
            get
            {
                return FNeutralAxisAngle;
            }
        }
        /// <summary>
        /// Returns the unscaled polygons as given to the constructor, not the normalized copy.
        /// </summary>
        public xyz[][] ConcreteBearing
        {
            get
            {
                return FConcreteBearing;
            }
        }
        public double[] AnchorTensions
        {
            get
            {
                return FAnchorTensions;
            }
        }
        public bool IsConcentricallyLoaded
        {
            get
            {
                return fIsConcentricallyLoaded;
            }
        }
        public bool Solved
        {
            get
            {
                return FSolved;
            }
        }
    }
}
