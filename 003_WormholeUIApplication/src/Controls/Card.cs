/*
 * Shows a fixed-size card picture and tells single left clicks from double left clicks by timing
 * them. The picture is a sample image painted with a black-and-green rounded border into a bitmap.
 * A first left press records Environment.TickCount and starts a WinForms timer, and each tick
 * recomputes the time since that press. A further press counts as a double click while the last
 * measured time is under the system double-click time. Once the time exceeds it, the tick handler
 * stops the timer, runs the double- or single-click handler and resets the click state for the
 * next sequence.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Wormhole.UI.Application.Controls
{
    public class Card : Image
    {

        /// <summary>
        /// True while no click sequence is pending; the first left press clears it and the tick
        /// handler sets it back.
        /// </summary>
        private Boolean isFirstClick = true;
        private Boolean isDoubleClick = false;
        private System.Windows.Forms.Timer doubleClickTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Milliseconds from the first press as of the last timer tick; it stays 0 until the first
        /// tick, so a second press before then counts as a double click.
        /// </summary>
        private Int32 timeBetweenClicks = 0;
        private Int32 firstClickTime;
        private BitmapImage _smallCardImage;

        public BitmapImage SmallCardImage
        {
            get { return _smallCardImage; }
            set { _smallCardImage = value; }
        }



        /// <summary>
        /// The image must be created before DrawCard, which reads its size; the timer handler is
        /// attached here but the timer only starts on the first press.
        /// </summary>
        public Card()
        {

            this.Height = 121;
            this.Width = 131;
            this.Stretch = Stretch.None;
            this.VerticalAlignment = VerticalAlignment.Top;
            this.HorizontalAlignment = HorizontalAlignment.Left;

            _smallCardImage = new BitmapImage(
               new Uri("/Wormhole.UI.Application;component/images/sample02.png", UriKind.Relative));
            SmallCardImage.BaseUri = new Uri("pack://application:,,,/Wormhole.UI.Application;component/controls/score.xaml");


            doubleClickTimer.Tick +=new EventHandler(doubleClickTimer_Tick);

            DrawCard();
        }

        protected override void OnMouseDown(System.Windows.Input.MouseButtonEventArgs e)
        {

            if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed)
            {
                if (isFirstClick)
                {
                    isFirstClick = false;
                    firstClickTime = Environment.TickCount;
                    // Nothing is reported yet: the choice between single and double click waits
                    // until a tick sees the window has passed, so even a double click is reported
                    // only after the full DoubleClickTime.
                    doubleClickTimer.Start();
                }
                else
                {
                    // The comparison uses the time measured at the last tick.
                    if (timeBetweenClicks < System.Windows.Forms.SystemInformation.DoubleClickTime)
                        isDoubleClick = true;
                }
            }
        }


        private void doubleClickTimer_Tick(object sender, EventArgs e)
        {
            // Measured from the first press, so the window follows DoubleClickTime whatever the
            // timer's interval.
            timeBetweenClicks = Environment.TickCount - firstClickTime;
            if (timeBetweenClicks > System.Windows.Forms.SystemInformation.DoubleClickTime)
            {
                doubleClickTimer.Stop();
                // Further presses in the window only set the flag again, so three quick clicks
                // still give one double click.
                if (isDoubleClick)
                    OnDoubleClick();
                else
                    OnSingleClick();
                isFirstClick = true;
                isDoubleClick = false;
                timeBetweenClicks = 0;
            }
        }

        private void OnSingleClick()
        {
        }

        private void OnDoubleClick()
        {
            System.Windows.MessageBox.Show("Double Click");
        }

        protected void DrawCard()
        {
            DrawingVisual drawingVisual = new DrawingVisual();
            DrawingContext drawingContext = drawingVisual.RenderOpen();

            // The image is drawn at its Width and Height, in device-independent units.
            drawingContext.DrawImage(SmallCardImage, new Rect(0, 0, SmallCardImage.Width, SmallCardImage.Height));

            Pen greyPen = new Pen(Brushes.Black, 6.0d);
            Pen yellowPen = new Pen(Brushes.LawnGreen, 3.0d);
            // The 6-wide black stroke is drawn first and the 3-wide green one over it on the same
            // rectangle, so black shows on both sides of the green line.
            drawingContext.DrawRoundedRectangle(Brushes.Transparent, greyPen, new Rect(1, 1, SmallCardImage.Width - 2, SmallCardImage.Height - 2), 6, 6);
            drawingContext.DrawRoundedRectangle(Brushes.Transparent, yellowPen, new Rect(1, 1, SmallCardImage.Width - 2, SmallCardImage.Height - 2), 6, 6);
            drawingContext.Close();


            // The bitmap is sized by the image's pixels at 96 DPI, where one unit is one pixel;
            // the drawing above used Width and Height, and the two match only for a 96 DPI image.
            RenderTargetBitmap resizedImage = new RenderTargetBitmap(
                    (System.Int32)SmallCardImage.PixelWidth, (System.Int32)SmallCardImage.PixelHeight,  // Resized dimensions
                    96, 96,                              // Default DPI values
                    PixelFormats.Pbgra32);               // Default pixel format
            resizedImage.Render(drawingVisual);

            this.Source = resizedImage;
        }

    }
}
