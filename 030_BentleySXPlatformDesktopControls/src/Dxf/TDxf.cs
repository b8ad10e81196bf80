/*
 * Collects drawing commands and the layers they use. Commands live in a list of TCommandList
 * objects; the constructor and Clear each leave exactly one list, which receives every new command
 * and its vertexes. Callers call AddCommand and then AddVertex for that command's points. The
 * commands are then read back by one global index that runs across all lists in order. Each
 * AddCommand also records its group and layer in a sorted layer list, which Clear leaves in place.
 */
using System.Linq;
using Bentley.SXPlatform.Core.Drawing;
using Bentley.SXPlatform.DesktopControls.Drawing;
using System.Collections.Generic;

namespace Bentley.SXPlatform.DesktopControls.Dxf
{
    public class TDxf
    {
        List<TCommandList> m_Commands;
        TCommandList m_CurrentCommandList;
        double m_ArrowHeadFactor = 1;
        private TLayerList m_LayerList;
        private bool m_TransparencyEnabled = false;
        bool m_CommandEnabled = true;

        public TDxf()
        {
            m_Commands = new List<TCommandList>();
            CreateNewCommandList();
            m_LayerList = new TLayerList();
        }

        /// <summary>
        /// Merges the limits of every command list; with no commands the positive-infinity RLimits
        /// comes back unchanged.
        /// </summary>
        public RLimits GetDxfLimits()
        {
            var result = new RLimits(double.PositiveInfinity);
            foreach (var c in m_Commands)
            {
                result.Update(c.GetLimits());
            }
            return result;
        }

        /// <summary>
        /// Maps a global index onto the lists by subtracting each list's count until the index
        /// fits; e.g. counts 3 and 4 with index 5 give item 2 of the second list. An index past the
        /// end returns null.
        /// </summary>
        private Command GetCommand(int index)
        {
            Command result = null;
            int i = index;
            foreach (var c in m_Commands)
            {
                if (i < c.Count)
                {
                    result = c[i];
                    break;
                }
                i -= c.Count;
            }
            return result;
        }

        private int GetCommandsCount()
        {
            int result = 0;
            foreach (var c in m_Commands)
            {
                result += c.Count;
            }
            return result;
        }

        /// <summary>
        /// Resets commands and both flags, but keeps layers; ClearLayers must be called separately
        /// to drop them.
        /// </summary>
        public void Clear()
        {
            m_Commands.Clear();
            CreateNewCommandList();
            this.TransparencyEnabled = false;
            this.CurrentCommandEnabled = true;
        }

        /// <summary>
        /// Passes the current arrowhead factor into the new command, so it is fixed per command at
        /// this moment.
        /// </summary>
        public void AddCommand(Element mode, int blockID, Matrixes matrixes, CommandAttributes attributes)
        {
            m_CurrentCommandList.AddCommand(mode, blockID, matrixes, attributes, m_ArrowHeadFactor);
            m_LayerList.AddLayer(attributes.LayerGroup, attributes.Layer);
        }

        public void AddVertex(TVertex vertex)
        {
            m_CurrentCommandList.AddVertex(vertex);
        }

        private void SetCommandEnabled(bool value)
        {
            if (m_CommandEnabled != value)
            {
                m_CommandEnabled = value;
            }
        }

        public ILayer[] Layers()
        {
            return m_LayerList.ToArray();
        }

        public string[] LayersToString()
        {
            return m_LayerList.ToStringArray();
        }

        public void ClearLayers()
        {
            m_LayerList.Clear();
        }

        private void CreateNewCommandList()
        {
            m_CurrentCommandList = new TCommandList();
            m_Commands.Add(m_CurrentCommandList);
        }

        private void AddLayer(string groupName, string layerName)
        {
            m_LayerList.AddLayer(groupName, layerName);
        }

        public bool TransparencyEnabled
        {
            set
            {
                m_TransparencyEnabled = value;
            }
            get
            {
                return m_TransparencyEnabled;
            }
        }

        public double ArrowheadFactor
        {
            get
            {
                return this.m_ArrowHeadFactor;
            }
            set
            {
                this.m_ArrowHeadFactor = value;
            }
        }

        public Command Command(int index)
        {
            return GetCommand(index);
        }

        public int CommandsCount
        {
            get
            {
                return GetCommandsCount();
            }
        }

        public bool CurrentCommandEnabled
        {
            get { return m_CommandEnabled; }
            set { SetCommandEnabled(value); }
        }

        /// <summary>
        /// Mode of the last command added to the current list; throws NullReferenceException before
        /// any AddCommand.
        /// </summary>
        public Element CurrentCommandMode
        {
            get { return m_CurrentCommandList.LastCommandMode; }
        }

        /// <summary>
        /// Copies the commands into a new array in global index order.
        /// </summary>
        public Command[] Commands()
        {
            var result = new Command[GetCommandsCount()];
            for (int i = 0; i < GetCommandsCount(); i++)
            {
                result[i] = GetCommand(i);
            }
            return result;
        }
    }
}
