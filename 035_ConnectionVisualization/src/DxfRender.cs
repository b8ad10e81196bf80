/*
 * Wraps a drawing result together with a layer list split into active and inactive sets, and maps
 * a screen point to a text identifier. The constructor first keeps only those requested inactive
 * layers whose ID appears in the full list. It then treats every layer whose ID is not in that
 * filtered set as active. Layers are matched by their ID string, not by reference, and the three
 * arrays are fixed once the constructor returns.
 */
using Bentley.SXPlatform.DesktopControls.Drawing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace ConnectionVisualization
{
    class DxfRender : IDxfRender
    {
        private readonly DrawingResults m_DrawingResults;
        private readonly Bentley.SXPlatform.Core.Drawing.ILayer[] m_Layers;
        private readonly Bentley.SXPlatform.Core.Drawing.ILayer[] m_ActiveLayers;
        private readonly Bentley.SXPlatform.Core.Drawing.ILayer[] m_InactiveLayers;

        /// <summary>
        /// Copies each layer's ID in input order and keeps duplicates; a null array throws when the
        /// foreach starts.
        /// </summary>
        private string[] LayerIDsToArray(Bentley.SXPlatform.Core.Drawing.ILayer[] layers)
        {
            List<string> ids = new List<string>();
            foreach (var layer in layers)
                ids.Add(layer.ID);
            return ids.ToArray();
        }

        /// <summary>
        /// Returns the entries of inActiveLayers whose ID occurs in layers, in the order of
        /// inActiveLayers, so a requested inactive layer that is unknown to the full list is
        /// dropped. The returned objects are the ones from inActiveLayers, not their matches in
        /// layers.
        /// </summary>
        private Bentley.SXPlatform.Core.Drawing.ILayer[] GetInActiveLayers(
            Bentley.SXPlatform.Core.Drawing.ILayer[] layers, 
            Bentley.SXPlatform.Core.Drawing.ILayer[] inActiveLayers)
        {
            string[] layerIDs = this.LayerIDsToArray(layers);
            List<Bentley.SXPlatform.Core.Drawing.ILayer> inActiveLayersResult 
                = new List<Bentley.SXPlatform.Core.Drawing.ILayer>();

            foreach (var inactivelayer in inActiveLayers)
                if (layerIDs.Contains(inactivelayer.ID))
                    inActiveLayersResult.Add(inactivelayer);

            return inActiveLayersResult.ToArray();
        }

        /// <summary>
        /// Returns the entries of layers whose ID is absent from inActiveLayers, in the order of
        /// layers. Each Contains call is a linear scan, so the cost grows with the product of the
        /// two lengths.
        /// </summary>
        private Bentley.SXPlatform.Core.Drawing.ILayer[] GetActiveLayers(
            Bentley.SXPlatform.Core.Drawing.ILayer[] layers, 
            Bentley.SXPlatform.Core.Drawing.ILayer[] inActiveLayers)
        {
            List<Bentley.SXPlatform.Core.Drawing.ILayer> inActiveLayersResult 
                = new List<Bentley.SXPlatform.Core.Drawing.ILayer>();
            string[] inActiveLayerIDs = this.LayerIDsToArray(inActiveLayers);
            
            foreach (var layer in layers)
                if (!inActiveLayerIDs.Contains(layer.ID))
                    inActiveLayersResult.Add(layer);

            return inActiveLayersResult.ToArray();
        }

        public DxfRender(DrawingResults drawingResults, Bentley.SXPlatform.Core.Drawing.ILayer[] layers, Bentley.SXPlatform.Core.Drawing.ILayer[] inActiveLayers)
        {
            m_DrawingResults = drawingResults;
            m_Layers = layers;
            // The inactive set is computed first because the active set is derived from the
            // filtered list. For example, layers A, B, C with requested inactive B, D give
            // InactiveLayers [B] and ActiveLayers [A, C].
            m_InactiveLayers = this.GetInActiveLayers(layers, inActiveLayers);
            m_ActiveLayers = this.GetActiveLayers(layers, this.m_InactiveLayers);
        }

        public Bentley.SXPlatform.Core.Drawing.ILayer[] Layers
        {
            get { return m_Layers; }
        }

        public Bentley.SXPlatform.Core.Drawing.ILayer[] ActiveLayers
        {
            get { return m_ActiveLayers; }
        }

        public Bentley.SXPlatform.Core.Drawing.ILayer[] InactiveLayers
        {
            get { return m_InactiveLayers; }
        }

        public IUpdaterDrawing UpdaterDrawing
        {
            get { return m_DrawingResults.UpdaterDrawing; }
        }

        /// <summary>
        /// Passes the reciprocal of zoom as the scale, so zoom 2 gives 0.5. Because zoom is a
        /// double, zoom 0 yields positive infinity rather than an exception. Returns -1 when no
        /// text lies at the point.
        /// </summary>
        public int VariableID(System.Windows.Point point, System.Windows.Point panning, double zoom)
        {
            ITextInformation textInformation = m_DrawingResults.TextInformation;

            UInt32? id = textInformation.TextIDAtPoint(point, panning, 1 / zoom);

            if (!id.HasValue)
                return -1;

            // In the default unchecked context, IDs above int.MaxValue come out negative after
            // this cast.
            return (int)id.Value;
        }
    }
}
