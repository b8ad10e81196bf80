
namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Bolts group drawer
    /// </summary>
    public class BoltsGroupDrawer
    {
        Id3d m_d3d;
        BoltsGroup[] m_groupList;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="d3d"></param>
        /// <param name="groupList"></param>
        public BoltsGroupDrawer(Id3d d3d, BoltsGroup[] groupList)
        {
            m_d3d = d3d;
            m_groupList = groupList;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="d3d"></param>
        /// <param name="group"></param>
        public BoltsGroupDrawer(Id3d d3d, BoltsGroup group)
            : this(d3d, new BoltsGroup[] { group })
        {
        }

        /// <summary>
        /// Draw group
        /// </summary>
        /// <param name="group"></param>
        void DrawGroup(BoltsGroup group)
        {
            // Wraps the whole group so the caller's matrix is the same after the group is drawn.
            m_d3d.PushMatrix();

            // Assume that group position has been set where p1 should be (eg 0,0)
            for (int bn = 0; bn < group.BoltsCount; ++bn)
            {
                // Each bolt gets its own push and pop, so BoltsPositions are offsets from the
                // group origin, not from the previous bolt.
                m_d3d.PushMatrix();
                m_d3d.Translate(group.BoltsPositions[bn].x, group.BoltsPositions[bn].y);

                m_d3d.DrawBolt(group.Diameter, group.BoltLength);

                m_d3d.PopMatrix();
            }

            m_d3d.PopMatrix();
        }

        /// <summary>
        /// Draw
        /// </summary>
        public void Draw()
        {
            // Groups are drawn in array order. Each one restores the matrix, so one group's
            // placement never shifts the next.
            foreach (BoltsGroup group in m_groupList)
            {
                DrawGroup(group);
            }
        }
    }
}
