using System;
using Wormhole.UI.Application.Controls.Status;
using Wormhole.Engine.CardLibrary;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Effects;
using Wormhole.Engine.CardLibrary.BaseCardTypes;
namespace Wormhole.UI.Application.Controls.Cards
{
    /// <summary>
    /// Base WPF card control. The constructor calls the abstract SetSize, so overrides may only
    /// touch controls that CreateChildControls has already built.
    /// </summary>
    public abstract class Card : System.Windows.Controls.Grid
    {
        /// <summary>
        /// Fires when a card is single clicked.
        /// </summary>
        public event EventHandler Click;

        /// <summary>
        /// Fires when a card is double clicked.
        /// </summary>
        public event EventHandler DoubleClick;

        #region Sizing Methods

        /// <summary>
        /// Sets the size of this card.
        /// </summary>
        protected abstract void SetSize();

        #endregion

        #region Events

        /// <summary>
        /// Notifies the user of a single click event.
        /// </summary>
        protected virtual void OnSingleClick()
        {
            if (Click != null)
            {
                // Handlers receive this control as sender and null event args, so they must not
                // read the args.
                Click(this, null);
            }
        }

        /// <summary>
        /// Notifies the user of a double click event.
        /// </summary>
        protected virtual void OnDoubleClick()
        {
            // SelectCard runs before the DoubleClick handlers, so those handlers see the engine
            // card's state after the call.
            if (EngineCard.InputStatus == InputStatus.AllowSelect)
            {
                EngineCard.SelectCard();
            }

            if (DoubleClick != null)
            {
                DoubleClick(this, null);
            }
        }
        #endregion

        #region UI Elements

        /// <summary>
        /// The outer border around the cards.
        /// </summary>
        protected Border outsideBorder;

        /// <summary>
        /// The black border around the cards.
        /// </summary>
        protected Border blackBorder;
        
        /// <summary>
        /// The content grid.
        /// </summary>
        protected Grid contentGrid;

        /// <summary>
        /// The actual image of the card.
        /// </summary>
        protected Image cardImage;

        /// <summary>
        /// The glow effect.
        /// </summary>
        protected OuterGlowBitmapEffect glowEffect;

        /// <summary>
        /// The card status control.
        /// </summary>
        protected Status.CardStatus status;
        #endregion

        #region Business Object Properties

        /// <summary>
        /// The card from the engine that this card represents.
        /// </summary>
        public Wormhole.Engine.CardLibrary.BaseCardTypes.Card EngineCard 
        {
            get { return engineCard; }
            set { engineCard = value; }
        }
        private Wormhole.Engine.CardLibrary.BaseCardTypes.Card engineCard;

        /// <summary>
        /// The source image of the card.
        /// </summary>
        protected BitmapImage imageSource
        {
            get { return _imageSource; }
            set { _imageSource = value; }
        }
        private BitmapImage _imageSource;
        #endregion

        #region Mouse Timer
        private bool isFirstClick = true;
        private bool isDoubleClick = false;

        private System.Windows.Forms.Timer doubleClickTimer = new System.Windows.Forms.Timer();
        private int timeBetweenClicks = 0;
        private int firstClickTime;

        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        public Card()
        {
            // Must come before SetSize, because SetSize overrides size cardImage and
            // outsideBorder, which exist only after CreateChildControls.
            CreateChildControls();
            SetSize();

            // The timer fires as often as it can, and each tick sets timeBetweenClicks to the
            // milliseconds measured since the first press.
            doubleClickTimer.Interval = 1;
            doubleClickTimer.Tick += new EventHandler(doubleClickTimer_Tick);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="card">The card from the engine that this card represents.</param>
        public Card(Wormhole.Engine.CardLibrary.BaseCardTypes.Card card)
            : this()
        {
            EngineCard = card;
            // card must be non-null because it is dereferenced here. The subscription keeps the
            // glow in step with the engine card's input status.
            EngineCard.InputStatusChanged += new Wormhole.Engine.CardLibrary.BaseCardTypes.Card.InputStatusChangedDelegate(EngineCard_InputStatusChanged);

            // LoadImage must run before DisplayImage, which crops imageSource. The status control
            // is added last so it sits above the image in contentGrid.
            LoadImage();
            DisplayImage();
            CreateStatusControl();
        }

        /// <summary>
        /// Creates the child controls for rendering.
        /// </summary>
        protected virtual void CreateChildControls()
        {
            outsideBorder = new Border();
            outsideBorder.BorderBrush = Brushes.LightGray;
            outsideBorder.BorderThickness = new Thickness(1);
            outsideBorder.CornerRadius = new CornerRadius(4);
            this.Children.Add(outsideBorder);

            blackBorder = new Border();
            blackBorder.Background = Brushes.Black;
            blackBorder.CornerRadius = new CornerRadius(4);
            outsideBorder.Child = blackBorder;

            contentGrid = new Grid();
            blackBorder.Child = contentGrid;

            cardImage = new Image();
            contentGrid.Children.Add(cardImage);

            glowEffect = new OuterGlowBitmapEffect();
            glowEffect.GlowColor = Colors.LawnGreen;
            // Stays hidden until DisplayStatus decides the card should glow.
            glowEffect.Opacity = 0;
            glowEffect.GlowSize = 7;
            cardImage.BitmapEffect = glowEffect;
        }

        /// <summary>
        /// Creates the status control, if applicable.
        /// </summary>
        protected void CreateStatusControl()
        {
            if (EngineCard is SkillsCard)
            {
                status = new Status.CardStatus((SkillsCard) EngineCard);
                status.Margin = new Thickness(22);
                contentGrid.Children.Add(status);
            }
        }
        
        /// <summary>
        /// Loads the BitmapImage from the resource URI.
        /// </summary>
        protected void LoadImage()
        {
            imageSource = new BitmapImage(EngineCard.ImageUri);
        }

        /// <summary>
        /// Displays the image returned from LoadImage().
        /// </summary>
        protected virtual void DisplayImage()
        {
            // Uses only the top-left 218×200 pixels of the source image.
            CroppedBitmap cropImage = new CroppedBitmap(imageSource, new Int32Rect(0,0,218,200));
            cardImage.Source = cropImage;

            SkillsCard skillsCard = EngineCard as SkillsCard;
            if (skillsCard != null)
            {
                // Villain cards and cards that are not skills cards keep the plain crop. Hero
                // skills cards replace it with the composited image.
                if (!skillsCard.IsVillainCard)
                    DisplayHeroSkillsCard();
            }
        }
        
        /// <summary>
        /// Renders the card. Combines the skills and cost in the foreground.
        /// </summary>
        private void DisplayHeroSkillsCard()
        {
            SkillsCard skillsCard = EngineCard as SkillsCard;

            BitmapSource bigSphere = new BitmapImage(
                new Uri("pack://application:,,,/Wormhole.UI.Application;component/images/blankSkill.png"));
            BitmapSource littleSphere = new BitmapImage(
                new Uri("pack://application:,,,/Wormhole.UI.Application;component/images/blankCost.png"));
            
            // Combines the crop, the sphere images and the numbers into one bitmap, so the values
            // scale together with the image under Stretch.Fill.
            DrawingVisual drawingVisual = new DrawingVisual();
            DrawingContext drawingContext = drawingVisual.RenderOpen();

            CroppedBitmap cropImage = new CroppedBitmap(imageSource, new Int32Rect(0, 0, 218, 200));

            drawingContext.DrawImage(cropImage, new Rect(0, 0, cropImage.PixelWidth, cropImage.PixelHeight));

            // cost sphere
            drawingContext.DrawImage(littleSphere, new Rect(0, 0, 32, 43));
            if (skillsCard.Skills.Culture != null) 
                drawingContext.DrawImage(bigSphere, new Rect(26, 56, 10, 23)); 
            if (skillsCard.Skills.Science != null) 
                drawingContext.DrawImage(bigSphere, new Rect(26, 85, 10, 23));
            if (skillsCard.Skills.Combat != null)
                drawingContext.DrawImage(bigSphere, new Rect(26, 115, 10, 23));
            if (skillsCard.Skills.Ingenuity != null)
                drawingContext.DrawImage(bigSphere, new Rect(26, 143, 10, 23));
            
            DrawCostText(skillsCard.Cost.ToString(),
                            drawingContext,
                            13,
                            13,
                            Brushes.Black);
            
            DrawSkillsText(skillsCard.Skills.Culture.ToString(),
                drawingContext,
                26,
                58,
                Brushes.Black);
            
            DrawSkillsText(skillsCard.Skills.Science.ToString(), 
                drawingContext,
                26,
                87,
                Brushes.Black);
                
            DrawSkillsText(skillsCard.Skills.Combat.ToString(),
                drawingContext,
                26,
                117,
                Brushes.Black);
                
            DrawSkillsText(skillsCard.Skills.Ingenuity.ToString(),
                drawingContext,
                26,
                145,
                Brushes.Black);

            // The context must be closed before Render, or the drawing is not committed to the
            // visual.
            drawingContext.Close();

            // At 96 DPI one unit maps to one pixel, so the rectangles and text points above are
            // pixel positions inside the cropped size.
            RenderTargetBitmap targetBitmap = new RenderTargetBitmap(
                cropImage.PixelWidth,
                cropImage.PixelHeight,
                96,
                96,
                PixelFormats.Pbgra32);
            targetBitmap.Render(drawingVisual);

            cardImage.Source = targetBitmap;
        }

        /// <summary>
        /// Handles the event for this card's input status change.
        /// </summary>
        /// <param name="status"></param>
        private void EngineCard_InputStatusChanged(InputStatus status)
        {
            DisplayStatus();
        }

        /// <summary>
        /// Handles mouse down events on this card.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(System.Windows.Input.MouseButtonEventArgs e)
        {
            // Only the left button starts or completes a click; other buttons are ignored.
            if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed)
            {
                if (isFirstClick)
                {
                    isFirstClick = false;
                    firstClickTime = Environment.TickCount;
                    doubleClickTimer.Start();
                }
                else
                {
                    // The gap is counted from the first press. Later presses inside the same
                    // window only set the flag again, so a triple click reports one double click.
                    if (timeBetweenClicks < System.Windows.Forms.SystemInformation.DoubleClickTime)
                        isDoubleClick = true;
                }
            }
        }

        /// <summary>
        /// Fires every few milliseconds to check for input from the user, 
        /// in order to determine if this is a single or double click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void doubleClickTimer_Tick(object sender, EventArgs e)
        {
            // The decision waits until the double-click window has passed, so Click never fires
            // for a press that becomes a double click.
            timeBetweenClicks = Environment.TickCount - firstClickTime;

            if (timeBetweenClicks > System.Windows.Forms.SystemInformation.DoubleClickTime)
            {
                doubleClickTimer.Stop();

                if (isDoubleClick)
                    OnDoubleClick();
                else
                    OnSingleClick();

                // Resets the state so the next press starts a new gesture.
                isFirstClick = true;
                isDoubleClick = false;
                timeBetweenClicks = 0;
            }
        }

        /// <summary>
        /// Displays the card's input status, via a border glow.
        /// </summary>
        public virtual void DisplayStatus()
        {
            // The glow shows only for an AllowPlay card that CanPlay (green) or an AllowSelect card
            // (yellow). Every other status leaves it hidden.
            glowEffect.Opacity = 0;

            if (EngineCard.InputStatus == InputStatus.AllowSelect)
                glowEffect.GlowColor = Colors.Yellow;
            else
                glowEffect.GlowColor = Colors.LawnGreen;

            if (EngineCard.InputStatus == InputStatus.AllowPlay && EngineCard.CanPlay())
                glowEffect.Opacity = 1;
            else if (EngineCard.InputStatus == InputStatus.AllowSelect)
                glowEffect.Opacity = 1;
        }

        /// <summary>
        /// Helper method to draw cost sphere text.
        /// </summary>
        /// <param name="text"></param>
        /// <param name="drawingContext"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="brush"></param>
        private void DrawCostText(string text,
                        DrawingContext drawingContext,
                        int x,
                        int y,
                        Brush brush)
        {

            Typeface Altafont = new Typeface("Verdana");
            Typeface typeface = new Typeface(Altafont.FontFamily, 
                            FontStyles.Normal, 
                            FontWeights.Bold, 
                            FontStretches.Normal);
            // A fixed en-us culture keeps cost text formatting independent of the user's locale.
            // Cost text is drawn at size 24.
            drawingContext.DrawText(new FormattedText(
                text,
                System.Globalization.CultureInfo.GetCultureInfo("en-us"),
                FlowDirection.LeftToRight,
                typeface,
                24, brush),
                new Point(x, y));
        }

        /// <summary>
        /// Helper method to draw skills sphere text.
        /// </summary>
        /// <param name="text"></param>
        /// <param name="drawingContext"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="brush"></param>
        private void DrawSkillsText(string text,
                        DrawingContext drawingContext,
                        int x,
                        int y,
                        Brush brush)
        {

            Typeface Altafont = new Typeface("Verdana");
            Typeface typeface = new Typeface(Altafont.FontFamily,
                            FontStyles.Normal,
                            FontWeights.Bold,
                            FontStretches.Normal);
            // Skill values use the same fixed culture at size 15.
            drawingContext.DrawText(new FormattedText(
                text,
                System.Globalization.CultureInfo.GetCultureInfo("en-us"),
                FlowDirection.LeftToRight,
                typeface,
                15, brush),
                new Point(x, y));
        }
    }
}
