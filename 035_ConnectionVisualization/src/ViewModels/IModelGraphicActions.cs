/*
 * Model graphic image commands: save, print, the three 3D display styles, and image size.
 */
namespace ConnectionVisualization.ViewModels {
	internal interface IModelGraphicActions {
		void SaveImageToFile(ModelGraphicSaverData DataResult);
		void PrintImage();
        void Image3DAsSolid();
		void Image3DAsOutlines();
		void Image3DAsTransparent();
        double ImageWidth { get; }
        double ImageHeight { get; }

    }
}
