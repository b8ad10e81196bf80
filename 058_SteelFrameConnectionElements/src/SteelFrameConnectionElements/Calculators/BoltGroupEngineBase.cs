/*
 * Computes the shared geometric and load quantities for a bolt group loaded in its plane. These
 * are the bolt centroid, the single resultant of all applied forces (placed so that it carries
 * their moment about that centroid), that moment, the resultant's distance from the centroid, and
 * the polar moment of the bolt positions. Each value is computed on first read and cached, and
 * nothing clears the caches, so the arrays given to the constructor act as fixed input.
 * ResultantMoment reads ResultantForce before the couple field, because computing the resultant is
 * what fills the couple when the forces cancel.
 */
using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Calculators
{
    public class BoltGroupEngineBase
    {
        public BoltGroupEngineBase(RBolt[] bolts, Force[] forces)
        {
            m_bolts = bolts;
            m_forces = forces;
        }

        public xyz BoltsGC
        {
            get
            {
                if (!m_boltsGC.HasValue)
                {
                    m_boltsGC = CalculateBoltsGravityCenter();
                }
                return m_boltsGC.Value;
            }
        }

        public Force ResultantForce
        {
            get
            {
                if (!m_resultantForce.HasValue)
                {
                    m_resultantForce = CalculateResultantForce();
                }
                return m_resultantForce.Value;
            }
        }

        public double ResultantMoment
        {
            get
            {
                // Signed: the resultant's moment about the centroid, positive counterclockwise; a
                // couple, with no resultant, keeps the moment of its forces.
                return ResultantForce.P == 0.0 ? m_coupleMoment : (ResultantForce.x - BoltsGC.x) * ResultantForce.Py - (ResultantForce.y - BoltsGC.y) * ResultantForce.Px;
            }
        }

        public double ResultantEccentricity
        {
            get
            {
                if (!m_resultantEccentricity.HasValue)
                {
                    // The resultant is offset from the centroid by e along the unit vector (sin,
                    // -cos), so this distance comes out as the magnitude of e.
                    m_resultantEccentricity = BoltsGC.DistanceToPoint(new xyz(ResultantForce.x, ResultantForce.y));
                }
                return m_resultantEccentricity.Value;
            }
        }

        public double InertiaPolar
        {
            get
            {
                if (!m_inertiaPolar.HasValue)
                {
                    m_inertiaPolar = CalculateInertiaPolar();
                }
                return m_inertiaPolar.Value;
            }
        }

        private readonly RBolt[] m_bolts;
        private readonly Force[] m_forces;
        private xyz? m_boltsGC;
        private Force? m_resultantForce;
        private double? m_inertiaPolar;
        private double? m_resultantEccentricity;
        private double m_coupleMoment;

        /// <summary>
        /// Plain average of the bolt coordinates, using x and y only: bolts at (0,0) and (4,2) give
        /// (2,1).
        /// </summary>
        private xyz CalculateBoltsGravityCenter()
        {
            double Y, X;
            Y = X = 0.0;

            foreach (RBolt bolt in m_bolts)
            {
                X += bolt.Point.x;
                Y += bolt.Point.y;
            }

            return new xyz(X / m_bolts.Length, Y / m_bolts.Length);
        }

        private Force CalculateResultantForce()
        {
            double Px, Py;
            Px = Py = 0.0;
            // Mr is taken counterclockwise positive about the centroid: Py = 10 acting 3 to the
            // right of the centroid adds 30.
            double Mr = 0;

            foreach (Force f in m_forces)
            {
                Px += f.Px;
                Py += f.Py;
                // The moment is accumulated from each force's own components.
                Mr += f.Px * (BoltsGC.y - f.y) + f.Py * (f.x - BoltsGC.x);
            }

            double _P_ = System.Math.Sqrt(System.Math.Pow(Px, 2) + System.Math.Pow(Py, 2));

            // A zero resultant returns a default Force, which keeps e out of a division by zero;
            // its moment is kept apart.
            if (!MathEx.IsZero(_P_))
            {
                double Theta;
                Theta = System.Math.Atan2(Py, Px);
                // Worked case: centroid (0,0) and one force Px = 0, Py = 10 at (3,0) give Mr = 30,
                // P = 10, e = 3, sin 1 and cos 0, so the resultant lands back at (3,0).
                double _e_ = Mr / _P_;
                double sinBeta = Py / _P_;
                double cosBeta = Px / _P_;

                // Offset (sin, -cos) from the centroid, as in TBoltGroupEngine, so the resultant's
                // moment about the centroid is Mr.
                return new Force(BoltsGC.x + (_e_ * sinBeta), BoltsGC.y - (_e_ * cosBeta), _P_, Theta);
            }

            else
            {
                // The couple moment is written only here, as a side effect of computing the
                // resultant, so it is valid only after ResultantForce has been read.
                m_coupleMoment = Mr;
                return new Force();
            }
        }

        /// <summary>
        /// Sum of squared distances from the centroid: bolts at (1,0) and (-1,0) give 2, and a
        /// single bolt gives 0, which the elastic method tests before dividing by it.
        /// </summary>
        private double CalculateInertiaPolar()
        {
            double mSum = 0;

            foreach (RBolt bolt in m_bolts)
            {
                xyz ij = bolt.Point - BoltsGC;
                mSum += System.Math.Pow(ij.x, 2) + System.Math.Pow(ij.y, 2);
            }

            return mSum;
        }
    }
}
