/*
 * Distributes the group's load to each bolt by the elastic method. Each bolt takes an equal share
 * of the resultant force, plus a share of the resultant moment that is proportional to its offset
 * from the centroid and perpendicular to it. The direct share, the moment shares and their
 * per-bolt sums are each built once and cached, and building the sums builds the other two first
 * if needed. The indexer, the enumerator and MaxBoltForce all read the summed forces.
 */
using System.Collections;

namespace SteelFrameConnectionElements.Calculators
{
    public class BoltGroupEngineElasticMethod : BoltGroupEngineBase
    {
        public BoltGroupEngineElasticMethod(RBolt[] bolts, Force[] forces) : base(bolts, forces)
        {
            // The base class keeps its bolt array private, so the same array is held again here
            // for the per-bolt loops.
            m_bolts = bolts;
        }

        public BoltForce this[int boltIndex]
        {
            get
            {
                // An index outside the bolt array throws IndexOutOfRangeException from the array
                // access.
                CalculateBoltForces();
                return m_ri[boltIndex];
            }
        }

        public BoltForce BoltForceByMoment(int boltIndex)
        {
            CalculateBoltForcesByMoment();
            return m_rim[boltIndex];
        }

        public BoltForce BoltForceByForce
        {
            get
            {
                CalculateBoltForceByForce();
                return m_rip.Value;
            }
        }

        public double MaxBoltForce
        {
            get
            {
                if (!m_maxri.HasValue)
                {
                    // An empty group reports 0; otherwise bolt 0 seeds the maximum and the loop
                    // keeps the largest Magnitud of the rest.
                    if (m_bolts.Length > 0)
                    {
                        m_maxri = this[0].Magnitud;
                    }
                    else
                    {
                        m_maxri = 0.0;
                    }

                    for (int i = 1; i < m_bolts.Length; i++)
                    {
                        m_maxri = System.Math.Max(m_maxri.Value, this[i].Magnitud);
                    }
                }

                return m_maxri.Value;
            }
        }

        public IEnumerator GetEnumerator()
        {
            CalculateBoltForces();
            return m_ri.GetEnumerator();
        }

        private readonly RBolt[] m_bolts;
        private BoltForce? m_rip;
        private BoltForce[] m_rim;
        private BoltForce[] m_ri;
        private double? m_maxri;

        void CalculateBoltForceByForce()
        {
            if (m_rip.HasValue)
            {
                return;
            }

            // Equal split of the resultant: (0,10) over two bolts gives (0,5) to each.
            m_rip = new BoltForce(ResultantForce.Px / m_bolts.Length, ResultantForce.Py / m_bolts.Length);
        }

        void CalculateBoltForcesByMoment()
        {
            if (m_rim != null)
            {
                return;
            }

            m_rim = new BoltForce[m_bolts.Length];
            for (int i = 0; i < m_bolts.Length; i++)
            {
                MathExtensions.XYZ.xyz ij = m_bolts[i].Point - BoltsGC;
                // With moment 30 and polar moment 2, a bolt at offset (1,0) gets (0,15) at right
                // angles to its offset. A zero polar moment (one bolt, or all bolts at one point)
                // gets no moment share instead of a division by zero.
                m_rim[i] = InertiaPolar == 0.0
                    ? new BoltForce(0.0, 0.0)
                    : new BoltForce(-ResultantMoment * ij.y / InertiaPolar, ResultantMoment * ij.x / InertiaPolar);
            }
        }

        void CalculateBoltForces()
        {
            if (m_ri != null)
            {
                return;
            }

            // Both parts must exist before summing, since the loop below reads the direct share
            // and every moment share.
            CalculateBoltForceByForce();
            CalculateBoltForcesByMoment();

            m_ri = new BoltForce[m_bolts.Length];
            for (int i = 0; i < m_bolts.Length; i++)
            {
                m_ri[i] = m_rip.Value + m_rim[i];
            }
        }
    }
}
