/*
 * Ordered list of commands in which the most recently created command receives the vertexes that
 * follow. AddCommand must come before AddVertex or LastCommandMode, since both act on that last
 * command. GetLimits merges the limits of every command in it.
 */
using System.Collections.Generic;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Core.Drawing;
using Bentley.SXPlatform.DesktopControls.Drawing;

namespace Bentley.SXPlatform.DesktopControls.Dxf
{
    public class TCommandList
    {
        private List<Command> m_List = new List<Command>();
        private Command m_LastCommand;

        public void AddCommand(Element mode, int block, Matrixes matrixes, CommandAttributes attributes, double arrowHeadFactor)
        {
            m_LastCommand = new Command(mode, block, matrixes, attributes, arrowHeadFactor);
            m_List.Add(m_LastCommand);
        }

        public int Count
        {
            get { return m_List.Count; }
        }

        public Command this[int Index]
        {
            get { return m_List[Index]; }
        }

        /// <summary>
        /// Throws NullReferenceException if no command has been added yet.
        /// </summary>
        public void AddVertex(TVertex vertex)
        {
            m_LastCommand.VertexAdd(vertex);
        }

        /// <summary>
        /// Starts from the positive-infinity RLimits, which is returned unchanged when the list is
        /// empty.
        /// </summary>
        public RLimits GetLimits()
        {
            var result = new RLimits(double.PositiveInfinity);
            foreach (var c in m_List)
            {
                result.Update(c.GetLimits());
            }
            return result;
        }

        public Element LastCommandMode
        {
            get { return m_LastCommand.Mode; }
        }
    }
}
