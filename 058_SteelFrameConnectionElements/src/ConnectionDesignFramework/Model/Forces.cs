/*
 * Stores five force and moment series for one member, each a DoubleArray with one entry per load
 * condition.
 */
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Model
{
    internal class Forces : IForces
    {
        private readonly IDoubleArray m_Ps;
        private readonly IDoubleArray m_Vt;
        private readonly IDoubleArray m_Vr;
        private readonly IDoubleArray m_Mt;
        private readonly IDoubleArray m_Mr;

        public Forces(int Count)
        {
            m_Ps = new DoubleArray(Count);
            m_Vt = new DoubleArray(Count);
            m_Vr = new DoubleArray(Count);
            m_Mt = new DoubleArray(Count);
            m_Mr = new DoubleArray(Count);
        }

        /// <summary>
        /// These are explicit interface members, so the arrays can be reached only through an
        /// IForces reference.
        /// </summary>
        IDoubleArray IForces.Ps => m_Ps;

        IDoubleArray IForces.Vr => m_Vr;

        IDoubleArray IForces.Vt => m_Vt;

        IDoubleArray IForces.Mr => m_Mr;

        IDoubleArray IForces.Mt => m_Mt;
    }
}
