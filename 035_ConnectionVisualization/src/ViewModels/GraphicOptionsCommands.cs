/*
 * Exposes graphic toolbar commands that forward to IModelGraphicActions: solid, outline and
 * transparent 3D drawing, printing, and saving the image. Saving first opens
 * ImageSaverDialogViewModel's dialog, seeded with the graphic's current width and height. Only a
 * confirmed dialog yields the ModelGraphicSaverData passed to SaveImageToFile. An empty event
 * class for regions-zone special values is also declared here.
 */
using System.Windows;
using System.Windows.Input;

namespace ConnectionVisualization.ViewModels
{
    class GraphicOptionsCommands
    {
        private readonly Window mOwnerWindow;
        private readonly IModelGraphicActions mActions;
        private readonly ICommand mSaveToFile;
        private readonly ICommand mPrint;
        private readonly ICommand mSolidDrawing;
        private readonly ICommand mOutlineDrawing;
        private readonly ICommand mTransparentDrawing;

        private void POnShowTransparentDrawing(object obj)
        {
            mActions.Image3DAsTransparent();
        }

        private void POnShowOutlineDrawing(object obj)
        {
            mActions.Image3DAsOutlines();
        }

        private void POnShowSolidDrawing(object obj)
        {
            mActions.Image3DAsSolid();
        }

        private void POnPrintImage(object obj)
        {
            mActions.PrintImage();
        }

        private void POnSaveImageToFile(object obj)
        {
            var viewModel = new ImageSaverDialogViewModel();

            ModelGraphicSaverData data;
            // On cancel, data is never used and nothing is written.
            if (!viewModel.Show(mOwnerWindow, mActions.ImageWidth, mActions.ImageHeight, out data))
            {
                return;
            }

            mActions.SaveImageToFile(data);
        }

        public GraphicOptionsCommands(IModelGraphicActions Actions, Window OwnerWindow)
        {
            mActions = Actions;
            mOwnerWindow = OwnerWindow;
            // With no predicates all five commands are always enabled, and every handler ignores
            // its parameter.
            mSaveToFile = new UICommand(POnSaveImageToFile);
            mPrint = new UICommand(POnPrintImage);
            mSolidDrawing = new UICommand(POnShowSolidDrawing);
            mOutlineDrawing = new UICommand(POnShowOutlineDrawing);
            mTransparentDrawing = new UICommand(POnShowTransparentDrawing);
        }
        public ICommand TransparentDrawing
        {
            get { return mTransparentDrawing; }
        }

        public ICommand OutlineDrawing
        {
            get { return mOutlineDrawing; }
        }

        public ICommand SolidDrawing
        {
            get { return mSolidDrawing; }
        }

        public ICommand PrintImage
        {
            get { return mPrint; }
        }

        public ICommand SaveImageToFile
        {
            get { return mSaveToFile; }
        }
    }

    /// <summary>
    /// Empty marker event that carries no data.
    /// </summary>
    class RegionsZoneSpecialValuesChangedEvent
    {

    }
}
