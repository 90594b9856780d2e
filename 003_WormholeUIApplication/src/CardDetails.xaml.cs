/*
 * Shows a card's image in a reusable window at a fixed screen position, sized to the bitmap;
 * releasing the left mouse button hides it so ShowDetails can show it again.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Wormhole.Engine.CardLibrary.BaseCardTypes;

namespace Wormhole.UI.Application
{
    /// <summary>
    /// Interaction logic for CardDetails.xaml
    /// </summary>
    public partial class CardDetails : Window
    {
        public CardDetails()
        {
            InitializeComponent();
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            // Hide rather than Close, since a closed WPF window cannot be shown again.
            Hide();
            base.OnMouseLeftButtonUp(e);
        }

        public void ShowDetails(Card card)
        {
            Left = 300;
            Top = 300;
            Show();

            BitmapImage image = new BitmapImage(card.ImageUri);            

            cardImage.Source = image;
            // Matching the control to the bitmap's own size, with Stretch.None, displays the image
            // unscaled.
            cardImage.Height = image.Height; 
            cardImage.Width = image.Width;
            cardImage.Stretch = Stretch.None;  
        }
    }
}
