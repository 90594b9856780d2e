/*
 * Shows a failed mission as a small card with the word FAILED painted over its picture. SetSize
 * makes the image 62.60 by 43.40 inside a border only 4 units larger. DisplayImage draws the
 * picture into a drawing visual and writes FAILED in bold red Verdana across the top. It renders
 * both into a bitmap of the picture's pixel size and uses that bitmap as the card image.
 */
using System;
using Wormhole.UI.Application.Controls.Cards;
using Wormhole.Engine.CardLibrary.BaseCardTypes;

namespace Wormhole.UI.Application.Controls.Mission
{
    public class FailedMission : Wormhole.UI.Application.Controls.Cards.Card
    {
        public FailedMission()
        {

        }
        public FailedMission(Wormhole.Engine.CardLibrary.BaseCardTypes.Card card)
            : base(card)
        {
            
        }

        /// <summary>
        /// The picture is stretched to fill this size, so the bitmap made in DisplayImage is scaled
        /// down to fit.
        /// </summary>
        protected override void SetSize()
        {
            cardImage.Width = 62.60d;
            cardImage.Height = 43.40d;
            cardImage.Stretch = System.Windows.Media.Stretch.Fill;

            outsideBorder.Width = cardImage.Width + 4;
            outsideBorder.Height = cardImage.Height + 4;
            this.Width = outsideBorder.Width;
            this.Height = outsideBorder.Height;
        }

        protected override void DisplayImage()
        {
            System.Windows.Media.DrawingVisual drawingVisual = new System.Windows.Media.DrawingVisual();
            System.Windows.Media.DrawingContext drawingContext = drawingVisual.RenderOpen();

            // The image goes first so the text is painted on top of it. It is drawn at its pixel
            // size, which is the size of the 96 DPI bitmap below.
            drawingContext.DrawImage(imageSource, new System.Windows.Rect(0, 0, imageSource.PixelWidth, imageSource.PixelHeight));

            // The family is taken from a plain Verdana typeface and rebuilt with a bold weight.
            System.Windows.Media.Typeface origTypeface = new System.Windows.Media.Typeface("Verdana");
            System.Windows.Media.Typeface face = new System.Windows.Media.Typeface(
                origTypeface.FontFamily,
                System.Windows.FontStyles.Normal,
                System.Windows.FontWeights.Bold,
                System.Windows.FontStretches.Normal);

            System.Windows.Media.Brush brush =new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Red); 
            // At 0.9 opacity the picture shows faintly through the letters.
            brush.Opacity = 0.9d;

            // At 96 DPI a size of 60 is 60 pixels, and anything past the bitmap's edges is cut off
            // when rendered.
            drawingContext.DrawText(new System.Windows.Media.FormattedText(
                "FAILED",
                System.Globalization.CultureInfo.GetCultureInfo("en-us"),
                System.Windows.FlowDirection.LeftToRight,
                face,
                60, //Text Size
                brush),
                new System.Windows.Point(10, 0));

            drawingContext.Close();

            //Convert DrawingVisual to an image first
            System.Windows.Media.Imaging.RenderTargetBitmap resizedImage = new System.Windows.Media.Imaging.RenderTargetBitmap(
                (System.Int32)imageSource.PixelWidth, (System.Int32)imageSource.PixelHeight,  // Resized dimensions
                96, 96,                              // Default DPI values
                System.Windows.Media.PixelFormats.Pbgra32);               // Default pixel format
            resizedImage.Render(drawingVisual);

            // This replaces whatever image the base class showed.
            cardImage.Source = resizedImage;
        }
  
    }
}
