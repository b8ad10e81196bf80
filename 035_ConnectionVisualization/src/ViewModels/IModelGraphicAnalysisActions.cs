/*
 * Analysis view commands: load cases, major and minor axis, concrete stress and anchor tension.
 */
namespace ConnectionVisualization.ViewModels {
    internal interface IModelGraphicAnalysisActions {
        void LoadCases();
        void MajorAxis();
        void MinorAxis();
        void ConcreteStrees();
        void AnchorTension();
    }
}
