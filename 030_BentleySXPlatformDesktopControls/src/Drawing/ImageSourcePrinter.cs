/*
 * Prints an image on one page inside a framed margin box, with optional lines of text in the four
 * corners above and below it. Callers queue corner titles with AddTitle and then call ShowDialog.
 * Only when the dialog is accepted does InitializePrinter read the printable area, measure the
 * font, reserve room for the titles and work out the scale that fits the image into the space
 * left. Print then draws the box, the titles and the centred, scaled image into one DrawingVisual
 * and sends it to the chosen printer. Print does nothing unless ShowDialog returned true, and
 * titles added after ShowDialog are drawn but get no reserved space.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;

using Bentley.SXPlatform.DesktopControls.Drawing;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
    public class ImageSourcePrinter
    {
        /// <summary>
        /// Em size given to every FormattedText, so it also fixes m_FontHeight, the step between
        /// title rows.
        /// </summary>
        private const double FONT_SIZE = 10;

        private readonly PrintDialog m_Printer;
        /// <summary>
        /// Unscaled image size from the constructor; multiplying it by m_ImageAspectRatio gives the
        /// fitted size.
        /// </summary>
        private readonly double m_ImageWidth, m_ImageHeight;

        /// <summary>
        /// True only while the last ShowDialog call was accepted; Print checks it before drawing
        /// anything.
        /// </summary>
        private bool m_Printing;

        private double m_PageWidth, m_PageHeight;

        /// <summary>
        /// Scaled image size that fits the free area; stays 0 until InitializePrinter runs.
        /// </summary>
        private double m_FitImageWidth, m_FitImageHeight;

        /// <summary>
        /// m_PageMargins frame the drawn box, while m_ImageMargins add m_ImageMarginOffset and the
        /// title band heights to mark the area the image may fill.
        /// </summary>
        private Thickness m_PageMargins, m_ImageMargins;
        private double m_ImageMarginOffset;
        private double m_ImageAspectRatio;

        private Typeface m_FontTypefaceNormal, m_FontTypefaceBold;

        /// <summary>
        /// Height of a measured "A" in the normal typeface, used as the line height for every title
        /// row and band.
        /// </summary>
        private double m_FontHeight;

        public ImageSourcePrinter(double imageWidth, double imageHeight)
        {
            m_ImageWidth = imageWidth;
            m_ImageHeight = imageHeight;

            m_Printer = new PrintDialog();
        }

        private Typeface GetTypefaceNormal()
        {
            Typeface typeface = new Typeface(new FontFamily("Arial"), FontStyles.Normal, FontWeights.Normal, FontStretches.Normal);

            return typeface;
        }

        private Typeface GetTypefaceBold()
        {
            Typeface typeface = new Typeface(new FontFamily("Arial"), FontStyles.Normal, FontWeights.Bold, FontStretches.Normal);

            return typeface;
        }

        private FormattedText GetFormattedTextNormal(string text)
        {
            return new FormattedText(text, CultureInfo.CurrentCulture, FlowDirection.LeftToRight, this.m_FontTypefaceNormal, ImageSourcePrinter.FONT_SIZE, Brushes.Black, null, TextFormattingMode.Ideal);
        }

        private FormattedText GetFormattedTextBold(string text)
        {
            return new FormattedText(text, CultureInfo.CurrentCulture, FlowDirection.LeftToRight, this.m_FontTypefaceBold, ImageSourcePrinter.FONT_SIZE, Brushes.Black, null, TextFormattingMode.Ideal);
        }

        /// <summary>
        /// Height of the band above the image: the row count of the longer top list times the line
        /// height, plus one offset. Example: 3 left and 1 right titles, line height 12 and offset
        /// 10 give 3*12+10 = 46. With no top titles the band is 0.
        /// </summary>
        private double GetTopTitlesHeight()
        {
            if (this.TopTitlesExists())
            {
                return (Math.Max(m_TopLeftTitleList.Count, m_TopRightTitleList.Count) * this.m_FontHeight) + this.m_ImageMarginOffset;
            }
            return 0.0;
        }

        /// <summary>
        /// Same sum as the top band but with no empty check, so one offset is reserved even when
        /// both bottom lists are empty.
        /// </summary>
        private double GetBottomTitlesHeight()
        {
            return (Math.Max(m_BottomLeftTitleList.Count, m_BottomRightTitleList.Count) * this.m_FontHeight) + this.m_ImageMarginOffset;
        }

        /// <summary>
        /// Chooses the string with the most characters (the first one wins a tie) and measures only
        /// that string, giving the width used to right-align a column. An empty list measures ""
        /// and so gives the width of empty text.
        /// </summary>
        private double GetMaxWidthOfTitles(List<string> titles)
        {
            string maxTextLengthString = "";

            foreach (string text in titles)
            {
                if (text.Length > maxTextLengthString.Length)
                {
                    maxTextLengthString = text;
                }
            }
            return this.GetFormattedTextNormal(maxTextLengthString).Width;
        }

        private double GetTopRightTitlesMaxWidth()
        {
            return this.GetMaxWidthOfTitles(this.m_TopRightTitleList);
        }

        private double GetBottomRightTitlesMaxWidth()
        {
            return this.GetMaxWidthOfTitles(this.m_BottomRightTitleList);
        }

        private bool TopTitlesExists()
        {
            return Math.Max(m_TopLeftTitleList.Count, m_TopRightTitleList.Count) > 0;
        }

        /// <summary>
        /// Order matters: the typefaces must exist before the font height is measured, and the font
        /// height must exist before the title bands feed into m_ImageMargins. The title lists are
        /// read here, so they must be filled before ShowDialog.
        /// </summary>
        private void InitializePrinter()
        {
            this.m_FontTypefaceNormal = this.GetTypefaceNormal();
            this.m_FontTypefaceBold = this.GetTypefaceBold();

            this.m_FontHeight = this.GetFormattedTextNormal("A").Height;

            this.m_PageWidth = m_Printer.PrintableAreaWidth;
            this.m_PageHeight = m_Printer.PrintableAreaHeight;

            this.m_ImageMarginOffset = DpiTools.InToDiu(0.1);

            this.m_PageMargins = new Thickness(DpiTools.InToDiu(0.6), DpiTools.InToDiu(0.4), DpiTools.InToDiu(0.4), DpiTools.InToDiu(0.4));

            // Each side adds the offset to the page margin; top and bottom also add their title
            // band, so the image never overlaps the title rows.
            this.m_ImageMargins = new Thickness(
                    this.m_PageMargins.Left + this.m_ImageMarginOffset, //left
                    this.m_PageMargins.Top + this.m_ImageMarginOffset + this.GetTopTitlesHeight(), //top
                    this.m_PageMargins.Right + this.m_ImageMarginOffset, //right
                    this.m_PageMargins.Bottom + this.m_ImageMarginOffset + this.GetBottomTitlesHeight() //bottom
            );

            // Free space for the image; this is what the image is fitted into.
            double availableWidth = this.m_PageWidth - (this.m_ImageMargins.Left + this.m_ImageMargins.Right);
            double availableHeight = this.m_PageHeight - (this.m_ImageMargins.Top + this.m_ImageMargins.Bottom);

            // One factor scales both sides, so the fitted image keeps the source's width-to-height
            // ratio.
            this.m_ImageAspectRatio = DrawingTools.AspectRatioFactor(availableWidth, availableHeight, this.m_ImageWidth, this.m_ImageHeight);

            this.m_FitImageWidth = this.m_ImageWidth * this.m_ImageAspectRatio;
            this.m_FitImageHeight = this.m_ImageHeight * this.m_ImageAspectRatio;
        }

        private void DrawMarginBox(DrawingContext drawingContext)
        {
            Pen pen = new Pen(Brushes.Black, 1);

            Point[] pointList = {
                                    new Point(this.m_PageMargins.Left,                      this.m_PageMargins.Top),
                                    new Point(this.m_PageWidth - this.m_PageMargins.Right,  this.m_PageMargins.Top),
                                    new Point(this.m_PageWidth - this.m_PageMargins.Right,  this.m_PageHeight - this.m_PageMargins.Bottom),
                                    new Point(this.m_PageMargins.Left,                      this.m_PageHeight - this.m_PageMargins.Bottom),
                                };

            // Closed outline drawn with the pen only, since the fill brush is null.
            drawingContext.DrawPolygon(pointList, true, pen, null, true);

            // Divider under the top title band, at the same height the image margin reserves for
            // it.
            if (this.TopTitlesExists())
            {
                Point titlesBoxLeftPoint = new Point(this.m_PageMargins.Left, this.m_PageMargins.Top + this.GetTopTitlesHeight());
                Point titlesBoxRightPoint = new Point(this.m_PageWidth - this.m_PageMargins.Right, this.m_PageMargins.Top + this.GetTopTitlesHeight());

                drawingContext.DrawLine(pen, titlesBoxLeftPoint, titlesBoxRightPoint);
            }
        }

        private void DrawTitles(DrawingContext drawingContext)
        {
            this.DrawTopLeftTitles(drawingContext);
            this.DrawTopRightTitles(drawingContext);
            this.DrawBottomLeftTitles(drawingContext);
            this.DrawBottomRightTitles(drawingContext);
        }

        /// <summary>
        /// Rows run downward from half an offset below the top of the box, and only the first row
        /// is bold.
        /// </summary>
        private void DrawTopLeftTitles(DrawingContext drawingContext)
        {
            if (m_TopLeftTitleList.Count == 0)
            {
                return;
            }

            double left = this.m_PageMargins.Left + this.m_ImageMarginOffset;
            double top = this.m_PageMargins.Top + (this.m_ImageMarginOffset / 2); ;

            for (int i = 0; i < this.m_TopLeftTitleList.Count; i++)
            {
                if (i == 0)
                {
                    drawingContext.DrawText(new Point(left, top), this.GetFormattedTextBold(this.m_TopLeftTitleList[i]));
                }
                else
                {
                    drawingContext.DrawText(new Point(left, top), this.GetFormattedTextNormal(this.m_TopLeftTitleList[i]));
                }
                top += this.m_FontHeight;
            }
        }

        private void DrawTopRightTitles(DrawingContext drawingContext)
        {
            if (m_TopRightTitleList.Count == 0)
            {
                return;
            }

            // Starts the column so that its longest line, by character count, ends an offset
            // inside the margin.
            double left = this.m_PageWidth - this.m_PageMargins.Left - this.m_ImageMarginOffset - this.GetTopRightTitlesMaxWidth();
            double top = this.m_PageMargins.Top + (this.m_ImageMarginOffset / 2);

            for (int i = 0; i < this.m_TopRightTitleList.Count; i++)
            {
                drawingContext.DrawText(new Point(left, top), this.GetFormattedTextNormal(this.m_TopRightTitleList[i]));
                top += this.m_FontHeight;
            }
        }

        private void DrawBottomLeftTitles(DrawingContext drawingContext)
        {
            if (m_BottomLeftTitleList.Count == 0)
            {
                return;
            }

            double left = this.m_PageMargins.Left + this.m_ImageMarginOffset;
            // Starts on the lowest row and steps upward while walking the list backwards, so the
            // last title added sits at the bottom and the first one ends up highest.
            double top = this.m_PageHeight - this.m_PageMargins.Bottom - this.m_FontHeight - (this.m_ImageMarginOffset / 2);

            for (int i = this.m_BottomLeftTitleList.Count - 1; i >= 0; i--)
            {
                drawingContext.DrawText(new Point(left, top), this.GetFormattedTextNormal(this.m_BottomLeftTitleList[i]));
                top -= this.m_FontHeight;
            }
        }

        private void DrawBottomRightTitles(DrawingContext drawingContext)
        {
            if (m_BottomRightTitleList.Count == 0)
            {
                return;
            }

            double left = this.m_PageWidth - this.m_PageMargins.Left - this.m_ImageMarginOffset - this.GetBottomRightTitlesMaxWidth();
            double top = this.m_PageHeight - this.m_PageMargins.Bottom - this.m_FontHeight - (this.m_ImageMarginOffset / 2);

            for (int i = this.m_BottomRightTitleList.Count - 1; i >= 0; i--)
            {
                drawingContext.DrawText(new Point(left, top), this.GetFormattedTextNormal(this.m_BottomRightTitleList[i]));
                top -= this.m_FontHeight;
            }
        }

        /// <summary>
        /// Corner title lists filled by AddTitle in call order; the draw and height methods read
        /// them.
        /// </summary>
        private List<string> m_TopLeftTitleList = new List<string>();
        private List<string> m_TopRightTitleList = new List<string>();

        private List<string> m_BottomLeftTitleList = new List<string>();
        private List<string> m_BottomRightTitleList = new List<string>();

        public bool ShowDialog()
        {
            // The dialog returns a nullable bool, and only true counts. A cancel sets m_Printing
            // to false and leaves the earlier layout values as they were.
            this.m_Printing = this.m_Printer.ShowDialog() == true;
            if (this.m_Printing)
            {
                this.InitializePrinter();
            }
            return this.m_Printing;
        }

        /// <summary>
        /// Appends to the list of the given corner; a TitleType outside the four cases is ignored.
        /// </summary>
        public void AddTitle(string title, TitleType titleType)
        {
            switch (titleType)
            {
                case TitleType.TopLeft:     
                    this.m_TopLeftTitleList.Add(title);     
                    return;

                case TitleType.TopRight:    
                    this.m_TopRightTitleList.Add(title);    
                    return;

                case TitleType.BottomLeft:  
                    this.m_BottomLeftTitleList.Add(title);  
                    return;

                case TitleType.BottomRight:
                    this.m_BottomRightTitleList.Add(title);
                    return;

                default: return;
            }
        }

        public void Print(ImageSource image)
        {
            if (!this.m_Printing)
            {
                return;
            }

            DrawingVisual drawingVisual = new DrawingVisual();
            using (DrawingContext drawingContext = drawingVisual.RenderOpen())
            {
                drawingContext.PushOpacityMask(Brushes.White);

                // The box and titles are drawn before the image, so the image is drawn over them.
                this.DrawMarginBox(drawingContext);
                this.DrawTitles(drawingContext);
                
                //Center the image within the margins
                double left = (this.m_ImageMargins.Left) + (this.m_PageWidth - this.m_FitImageWidth - this.m_ImageMargins.Left - this.m_ImageMargins.Right) / 2;
                // Centres inside the free area. Example: image margins of 60 left and 50 right,
                // page width 800 and fitted width 500 give left = 60 + (800 − 500 − 60 − 50)/2 =
                // 155. Top is found the same way with heights.
                double top = (this.m_ImageMargins.Top) + (this.m_PageHeight - this.m_FitImageHeight - this.m_ImageMargins.Top - this.m_ImageMargins.Bottom) / 2;

                Rect imageRect = new Rect(0, 0, this.m_FitImageWidth, this.m_FitImageHeight);

                // Rect is a value type, so Transform changes this local copy, moving its origin to
                // (left, top).
                imageRect.Transform(new Matrix(1.0, 0.0, 0.0, 1.0, left, top));

                drawingContext.DrawImage(image, imageRect);
            }

            // Sends the whole visual as one page, with "DXF Drawing" as the job description.
            this.m_Printer.PrintVisual(drawingVisual, "DXF Drawing");
        }

        /// <summary>
        /// Fitted size and scale factor; all three read 0 until an accepted ShowDialog has run
        /// InitializePrinter.
        /// </summary>
        public double ImageHeight
        {
            get
            {
                return this.m_FitImageHeight;
            }
        }

        public double ImageWidth
        {
            get
            {
                return this.m_FitImageWidth;
            }
        }

        public double ImageAspectRatio
        {
            get
            {
                return this.m_ImageAspectRatio;
            }
        }
    }
}
