/*
 * Keeps the distinct layer names used by commands, grouped by group name. Groups sit in a
 * SortedList and stay ordered by key. The layers within a group keep insertion order with
 * duplicates skipped. Both exports flatten the groups in that order.
 */
using System;
using System.Collections.Generic;
using Bentley.SXPlatform.Core.Drawing;

namespace Bentley.SXPlatform.DesktopControls.Dxf
{
    public class TLayerList
    {
        private SortedList<string, List<string>> m_Layers;

        private ILayer[] GetILayers()
        {
            List<ILayer> result = new List<ILayer>();
            foreach (var group in m_Layers)
            {
                var g = group.Key;
                foreach (var l in group.Value)
                {
                    result.Add(new Layer(g, l));
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// Casts each entry back to Layer to read its ID, so the strings follow the same group and
        /// insertion order as ToArray.
        /// </summary>
        private string[] GetLayers()
        {
            var layers = GetILayers();
            List<string> result = new List<string>();
            foreach (var l in layers)
            {
                result.Add(((Layer)l).ID);
            }
            return result.ToArray();
        }

        public TLayerList()
        {
            m_Layers = new SortedList<string, List<string>>();
        }

        /// <summary>
        /// Creates the group on first use, then adds the layer only if it is absent from that
        /// group. A null group name makes SortedList throw ArgumentNullException.
        /// </summary>
        public void AddLayer(string groupName, string layerName)
        {
            if (!m_Layers.ContainsKey(groupName))
            {
                m_Layers.Add(groupName, new List<string>());
            }
            List<string> layers;
            if (m_Layers.TryGetValue(groupName, out layers))
            {
                if (!layers.Contains(layerName))
                {
                    layers.Add(layerName);
                }
            }

        }

        public void Clear()
        {
            m_Layers.Clear();
        }

        public ILayer[] ToArray()
        {
            return GetILayers();
        }

        public string[] ToStringArray()
        {
            return GetLayers();
        }
    }
}
