/*
 * DXF view commands: export, diagram selection by index, reading and assigning layer collections,
 * and text size steps.
 */
using System.Collections.ObjectModel;

namespace ConnectionVisualization.ViewModels {
    internal interface IModelGraphicDxfActions {
        void ExportToFile();
        void SelectDiagram(int ItemIndex);
        LayerCollection ObtainCurrentLayers();
        void AssignLayers(LayerCollection Collection);
        void IncreaseText();
        void DecreaseText();
    }
}
