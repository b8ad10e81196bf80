/*
 * Collects a file name, an image format and an output size for exporting an image.
 * SaveImageDialogViewModel keeps pixel width and height plus a percentage per axis. In percentage
 * mode the bound values are percentages, and pixel sizes are rescaled from them. With aspect ratio
 * kept, editing one axis rescales the other, and each edit stores the new-to-previous pixel ratio
 * per axis. The window refuses to close on OK with an empty name, and ResultData packs the name,
 * pixel sizes, format and ratios into ImageSaverData.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.LanguageStrings;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows;

namespace ConnectionVisualization.View
{
    /// <summary>
    /// Datos necesarios para la exportación de una imagen 
    /// </summary>
    public struct ImageSaverData
    {
        public string FileName { get; private set; }
        public double HorizontalValue { get; private set; }
        public double VerticalValue { get; private set; }
        public FormatImage Format { get; private set; }
        public double VerticalAspectRatioFactor { get; private set; }
        public double HorizontalAspectRatioFactor { get; private set; }

        /// <summary>
        /// Calling this() zero-initializes the struct first, which lets the auto-property setters
        /// run in the constructor. Because the setters are private, the values are fixed after
        /// construction.
        /// </summary>
        public ImageSaverData(string FileName, double HorizValue, double VertValue, FormatImage Format, double verticalAspectRatioFactor, double horizontalAspectRatioFactor) : this()
        {
            this.FileName = FileName;
            this.HorizontalValue = HorizValue;
            this.VerticalValue = VertValue;
            this.Format = Format;
            this.VerticalAspectRatioFactor = verticalAspectRatioFactor;
            this.HorizontalAspectRatioFactor = horizontalAspectRatioFactor;
        }
    }

    public class SaveImageDialogViewModel : Bentley.SXPlatform.Core.BaseViewModel
    {
        private const int PERCENTAGE_VALUE = 100;
        private const string DEFAULT_FILE_EXTENSION = "bmp";
        private string mFileName;
        private double mHorizontalValue;
        private double mVerticalValue;
        private double mHorizontalValuePercentage;
        private double mVerticalValuePercentage;
        private bool mResizeByPercentage;
        private bool mMaintainAspectRatio;
        private FormatImage mFormatImage;
        private double m_HorizontalAspectRatioFactor;
        private double m_VerticalAspectRatioFactor;

        /// <summary>
        /// Computes PixelValue × PercentageValue / 100 and rounds with Math.Round's default to-even
        /// rule, so 333 at 50 gives 166.5, which rounds to 166.
        /// </summary>
        private double PercentageToPixelValue(double PixelValue, double PercentageValue)
        {
            return Math.Round(PixelValue * (PercentageValue / PERCENTAGE_VALUE));
        }

        /// <summary>
        /// Starts in percentage mode with the aspect ratio kept, both percentages at 100, both
        /// ratios at 1, and the format set to BMP.
        /// </summary>
        public SaveImageDialogViewModel(double Width, double Heigth)
        {
            this.mResizeByPercentage = true;
            this.mMaintainAspectRatio = true;

            this.mHorizontalValue = Width;
            this.mVerticalValue = Heigth;
            this.mHorizontalValuePercentage = PERCENTAGE_VALUE;
            this.mVerticalValuePercentage = PERCENTAGE_VALUE;
            this.m_HorizontalAspectRatioFactor = 1d;
            this.m_VerticalAspectRatioFactor = 1d;
            this.mFormatImage = FormatImage.Bmp;
        }
        
        #region PROPERTIES
        public string Title
        {
            get { return LanguageConnectionPad.ImageSave; }
        }

        public string FileName
        {
            get
            {
                return this.mFileName;
            }
            set
            {
                // Assigning the same value is ignored and raises no change.
                if (this.mFileName == value)
                    return;

                /* En caso de que no se haya señalado ninguna extensión,
                 * forzamos la extensión por defecto.
                 */
                this.mFileName = value;
                // A name without an extension gets ".bmp", so "plan" becomes "plan.bmp". Null and
                // empty names pass through unchanged.
                if (string.IsNullOrEmpty(Path.GetExtension(value)))
                    this.mFileName = Path.ChangeExtension(this.mFileName, DEFAULT_FILE_EXTENSION);

                this.OnPropertyChanged("FileName");
            }
        }
        public double HorizontalValue
        {
            // The getter returns a percentage or a pixel count depending on the mode; this also
            // holds for VerticalValue.
            get { return this.mResizeByPercentage ? this.mHorizontalValuePercentage : this.mHorizontalValue; }
            set
            {
                double prevHorizValue = this.mHorizontalValue, prevVertValue = this.mVerticalValue;

                if (!this.mResizeByPercentage)
                    this.mHorizontalValue = value;
                if (this.mResizeByPercentage)
                {
                    // The percentage applies to the width the current percentage was taken from,
                    // so 50 then 50 again stays at 50 percent of the start.
                    this.mHorizontalValue = PercentageToPixelValue(this.mHorizontalValue, value * PERCENTAGE_VALUE / this.mHorizontalValuePercentage);
                    this.mHorizontalValuePercentage = value;
                }
                 
                if(mMaintainAspectRatio)
                {                  
                    // The proportion is used only in pixel mode. Changing the width from 800 to
                    // 400 gives 50, so a height of 600 becomes 300. In percentage mode, 50 applied
                    // to a height of 600 at 100 percent also gives 300. A previous width of 0
                    // makes the proportion infinite, or NaN when the new value is also 0.
                    double HorizontalProportion = value * PERCENTAGE_VALUE / prevHorizValue;
                    this.mVerticalValue = this.mResizeByPercentage ? PercentageToPixelValue(this.mVerticalValue, value * PERCENTAGE_VALUE / this.mVerticalValuePercentage)
                        : PercentageToPixelValue(this.mVerticalValue, HorizontalProportion);

                    // In both modes the vertical percentage follows the new value, so the two axes
                    // keep the same percentage.
                    this.mVerticalValuePercentage = value;
                    this.OnPropertyChanged("VerticalValue");
                }
                // Each ratio compares with the pixel sizes just before this edit, not with the
                // starting size. A width going from 800 to 400 and then to 200 leaves the factor
                // at 0.5, not 0.25.
                this.m_HorizontalAspectRatioFactor = this.mHorizontalValue / prevHorizValue;
                this.m_VerticalAspectRatioFactor = this.mVerticalValue / prevVertValue;

                this.OnPropertyChanged("HorizontalValue");
            }
        }
        public double VerticalValue
        {
            get { return this.mResizeByPercentage ? this.mVerticalValuePercentage : this.mVerticalValue; }
            // This setter mirrors the HorizontalValue setter with the axes swapped.
            set
            {
                double prevVertValue = this.mVerticalValue, prevHorizValue = this.mHorizontalValue;

                if (!this.mResizeByPercentage)
                    this.mVerticalValue = value;
                if (this.mResizeByPercentage)
                {
                    this.mVerticalValue = PercentageToPixelValue(this.mVerticalValue, value * PERCENTAGE_VALUE / this.mVerticalValuePercentage);
                    this.mVerticalValuePercentage = value;
                }
                if(mMaintainAspectRatio)
                {                    
                    double VerticalProportion = value * PERCENTAGE_VALUE / prevVertValue;
                    this.mHorizontalValue = this.mResizeByPercentage ? PercentageToPixelValue(this.mHorizontalValue, value * PERCENTAGE_VALUE / this.mHorizontalValuePercentage) :
                        PercentageToPixelValue(this.mHorizontalValue, VerticalProportion);

                    this.mHorizontalValuePercentage = value;
                    this.OnPropertyChanged("HorizontalValue");
                }

                this.m_HorizontalAspectRatioFactor = this.mHorizontalValue / prevHorizValue;
                this.m_VerticalAspectRatioFactor = this.mVerticalValue / prevVertValue;

                this.OnPropertyChanged("VerticalValue");
            }
        }
        public bool ResizeByPercentage
        {
            get { return this.mResizeByPercentage; }
            set
            {
                // Switching modes keeps the pixel sizes and resets both percentages to 100, so new
                // percentages are taken relative to the current size. Both value notifications are
                // raised because the getters now read different fields.
                this.mResizeByPercentage = value;
                this.mVerticalValuePercentage = PERCENTAGE_VALUE;
                this.mHorizontalValuePercentage = PERCENTAGE_VALUE;
                this.OnPropertyChanged("ResizeByPercentage");
                this.OnPropertyChanged("VerticalValue");
                this.OnPropertyChanged("HorizontalValue");
            }
        }
        public bool MaintainAspecRatio
        {
            get { return this.mMaintainAspectRatio; }
            set
            {
                // Toggling this changes no sizes; it only affects later edits.
                this.mMaintainAspectRatio = value;
                this.OnPropertyChanged("MaintainAspecRatio");
            }
        }
        public FormatImage FormatImage
        {
            get { return this.mFormatImage; }
            // This setter raises no change notification; the browse handler assigns it after the
            // file dialog returns.
            set { this.mFormatImage = value; }
        }
        /// <summary>
        /// Height and With always return pixel counts, whatever the mode, and ResultData uses these
        /// values.
        /// </summary>
        public double Height
        {
            get { return this.mVerticalValue; }
        }
        public double With
        {
            get { return this.mHorizontalValue; }
        }
        public double VerticalAspectRatioFactor
        {
            get { return this.m_VerticalAspectRatioFactor; }
        }
        public double HorizontalAspectRatioFactor
        {
            get { return this.m_HorizontalAspectRatioFactor; }
        }
        #endregion
    }

    /// <summary>
    /// Lógica de interacción para SaveImageDialog.xaml
    /// </summary>
    public partial class SaveImageDialogView : Window
    {
        #region FIELDS
        private readonly SaveImageDialogViewModel mContext;        
        #endregion
        
        #region CONSTRUCTOR
        public SaveImageDialogView(double HorizontalValue, double VerticalValue)
        {
            InitializeComponent();
            this.mContext = new SaveImageDialogViewModel(HorizontalValue, VerticalValue);
            this.DataContext = this.mContext;
        }
        #endregion

        #region EVENTS
        private void btnOK(object sender, RoutedEventArgs e)
        {
            // root_Closing can still cancel this close when the file name is empty.
            this.DialogResult = true;
            Close();
        }
        private void btnCancel(object sender, RoutedEventArgs e)
        {
            // For a window opened with ShowDialog, setting DialogResult alone closes it.
            this.DialogResult = false;
        }
        private void btnBrowse(object sender, RoutedEventArgs e)
        {
            // The default extension .jpg applies when the user types a name without an extension
            // in this dialog.
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.FileName = "Image";
            dialog.DefaultExt = ".jpg";
            dialog.Filter = "JPG Image (.jpg)|*.jpg|BMP Image (.bmp)|*.bmp|PNG Image (.png)|*.png";
            
            bool? result = dialog.ShowDialog();
            // The filter index is read even when the dialog is cancelled, but the name and format
            // are stored only after a confirmed choice.
            FormatImage format = GetFormatImage(dialog.FilterIndex);
            if(result.HasValue && result.Value)
            {
                this.mContext.FileName = dialog.FileName;
                this.mContext.FormatImage = format;
            }
        }
        private static FormatImage GetFormatImage(int FilterIndex)
        {
            // FilterIndex is 1-based and follows the order of the Filter string (JPG, BMP, PNG);
            // any other value falls back to BMP.
            switch (FilterIndex)
            {
                case 1:
                    return FormatImage.Jpg;                    
                case 2:
                    return FormatImage.Bmp;
                case 3:
                    return FormatImage.Png;
                default:
                    return FormatImage.Bmp;
            }
        }
        #endregion

        #region PROPERTIES
        public ImageSaverData ResultData
        {
            get 
            {
                // Reading this property has a side effect: a name without a directory is rewritten
                // into the user's personal folder, which also raises FileName's change. For
                // example, "plan.bmp" becomes that folder plus "plan.bmp".
                string directory = Path.GetDirectoryName(this.mContext.FileName);
           
                if (string.IsNullOrEmpty(directory))
                {
                    directory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    this.mContext.FileName = Path.Combine(directory, this.mContext.FileName);
                }

                // The vertical ratio is passed before the horizontal one, which matches the order
                // of ImageSaverData's constructor parameters.
                return new ImageSaverData(this.mContext.FileName, this.mContext.With, this.mContext.Height,
                    this.mContext.FormatImage, this.mContext.VerticalAspectRatioFactor, this.mContext.HorizontalAspectRatioFactor); 
            }
        }
        #endregion

        #region RUNTIME_FUNCTIONS
        private void root_Closing(object sender, CancelEventArgs e)
        {
            // The check runs only when DialogResult is true, so Cancel closes the dialog even when
            // no name is set.
            if(this.DialogResult.HasValue)
                if(this.DialogResult.Value && string.IsNullOrEmpty(this.mContext.FileName))
                {
                    MessageBox.Show(LanguageConnectionPad.FileNameIsEmpty, LanguageConnectionPad.ImageSave);
                    e.Cancel = true;
                }
        }

        private void root_Loaded(object sender, RoutedEventArgs e)
        {
            // Casts the sender to Window, so the handler only works when it is attached to a
            // window's Loaded event.
            Window window = sender as Window;
            window.WindowState = WindowState.Maximized;
        }
        #endregion
    }
}
