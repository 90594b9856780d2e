/*
 * Shows a mission card as a bitmap that is redrawn whenever the game's mission changes status. The
 * engine-card constructor subscribes to that event, and each change calls DisplayImage.
 * DisplayImage draws the card's source image, overlays a red "SUCCESS!!!" banner when the mission
 * has succeeded, and swaps the result into cardImage. SetSize fixes the image at 281.7 by 195.3
 * and sizes the border and the control around it.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

using Wormhole.Engine.CardLibrary.BaseCardTypes;
using Wormhole.Engine.CardLibrary.CardTypes;
using Wormhole.Engine.Mission;

namespace Wormhole.UI.Application.Controls.Cards
{
    public class MissionCard : Card
    {
        public MissionCard()
        { }
        /// <summary>
        /// Only this constructor subscribes to mission status changes, so a card made with the
        /// parameterless one is not redrawn by them.
        /// </summary>
        public MissionCard(Engine.CardLibrary.BaseCardTypes.Card card): base(card)
        {
            card.Owner.Game.Mission.StatusChanged += new Engine.Mission.Mission.StatusChangedDelegate(Mission_StatusChanged);
        }

        #region Event Handlers
        private void Mission_StatusChanged(MissionStatus status)
        {
            DisplayImage();
        }
        #endregion

        protected override void SetSize()
        {
            cardImage.Width = 281.7;
            cardImage.Height = 195.3;
            cardImage.Stretch = Stretch.Fill;

            // The border is 10 wider and taller than the image, e.g. 291.7 by 205.3, and the
            // control then takes the border's size.
            outsideBorder.Width = cardImage.Width + 10;
            outsideBorder.Height = cardImage.Height + 10;

            this.Width = this.outsideBorder.Width;
            this.Height = this.outsideBorder.Height;
        }
        protected override void DisplayImage()
        {
            DrawingVisual drawingVisual = new DrawingVisual();
            DrawingContext drawingContext = drawingVisual.RenderOpen();

            // The drawing uses imageSource's pixel size, as the bitmap below does at 96 DPI, so any
            // source DPI fills it.
            drawingContext.DrawImage(imageSource, new Rect(0, 0, imageSource.PixelWidth, imageSource.PixelHeight));

            Typeface baseTypeface = new Typeface("Verdana");
            Typeface tf = new Typeface(baseTypeface.FontFamily, FontStyles.Normal, FontWeights.Bold, FontStretches.Normal);

            Brush redBrush = new SolidColorBrush(Colors.Red);
            redBrush.Opacity = 0.8;

            // Check the status of the mission
            if (EngineCard.Owner.Game.Mission.Status == MissionStatus.Success)
            {
                // compose the formatted text
                drawingContext.DrawText(
                    new FormattedText("SUCCESS!!!", System.Globalization.CultureInfo.GetCultureInfo("en-us"), FlowDirection.LeftToRight, tf, 60, redBrush),
                    new Point(3, 65));
            }

            // The context must be closed before bmp.Render, since the visual's drawing is
            // committed only on Close.
            drawingContext.Close();

            RenderTargetBitmap bmp = new RenderTargetBitmap(imageSource.PixelWidth, imageSource.PixelHeight, 96, 96, PixelFormats.Pbgra32);
            bmp.Render(drawingVisual);

            cardImage.Source = bmp;
        }
    }
}
