/*
 * Shows the save-image dialog modally over the given owner window, seeded with the current image
 * width and height, and copies the user's choices into a ModelGraphicSaverData. Show returns false
 * if the dialog is cancelled or closed without a true result. In that case DataResult is a fresh,
 * unfilled instance rather than null.
 */
using ConnectionVisualization.View;
using System.Windows;

namespace ConnectionVisualization.ViewModels
{
    internal class ImageSaverDialogViewModel
    {
        public bool Show(Window Owner, double ImageWidth, double ImageHeigth, out ModelGraphicSaverData DataResult)
        {
            DataResult = new ModelGraphicSaverData();

            SaveImageDialogView dialog;

            dialog = new SaveImageDialogView(ImageWidth, ImageHeigth);
            dialog.Owner = Owner;
            bool? window = dialog.ShowDialog();

            if (!window.HasValue || !window.Value)
            {
                return false;
            }

            ImageSaverData data = dialog.ResultData;
            DataResult.FileName = data.FileName;
            DataResult.HorizontalValue = data.HorizontalValue;
            DataResult.VerticalValue = data.VerticalValue;
            DataResult.Format = data.Format;
            DataResult.VerticalAspectRatioFactor = data.VerticalAspectRatioFactor;
            DataResult.HorizontalAspectRatioFactor = data.HorizontalAspectRatioFactor;
            return true;
        }
    }
}
