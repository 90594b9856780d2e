using Wormhole.UI.Application.Controls.Glyphs;
using Wormhole.Engine.CardLibrary;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;
using Wormhole.Engine.CardLibrary.BaseCardTypes;
using Wormhole.Engine.CardLibrary.CardTypes;

namespace Wormhole.UI.Application.Controls.Cards
{
    /// <summary>
    /// Card shown at 91.7×84.7. Character cards also carry a glyph layout.
    /// </summary>
    public class SupportCard : Card
    {
        #region UI Elements

        /// <summary>
        /// The glyph set associated with this card.
        /// </summary>
        protected GlyphLayout glyphs;
        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        public SupportCard() 
        {

        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="card"></param>
        public SupportCard(Wormhole.Engine.CardLibrary.BaseCardTypes.Card card)
            : base(card)
        {
            // Runs after the base constructor, so EngineCard and contentGrid are set, and the
            // glyphs are drawn above the status control.
            CreateDisplayControls();
        }

        /// <summary>
        /// Sets the size of the card.
        /// </summary>
        protected override void SetSize()
        {
            // Stretch.Fill scales the 218×200 crop to this size while keeping the aspect ratio
            // within about 1%.
            cardImage.Width = 91.7;
            cardImage.Height = 84.7;
            cardImage.Stretch = Stretch.Fill;
            // Adds 10 for the borders, which gives a 101.7×94.7 control.
            outsideBorder.Width = cardImage.Width + 10;
            outsideBorder.Height = cardImage.Height + 10;

            // The row layout reads Width, so it must be set explicitly here.
            this.Width = outsideBorder.Width;
            this.Height = outsideBorder.Height;
        }

        /// <summary>
        /// Displays the card's input status, via a border glow.
        /// </summary>
        public override void DisplayStatus()
        {
            // The base result stands, except for Character cards in AllowAssign, where the glow
            // follows CanAssign.
            base.DisplayStatus();

            Character server = EngineCard as Character;
            if (EngineCard.InputStatus == InputStatus.AllowAssign)
            {
                if (server != null)
                {
                    if (server.CanAssign())
                        glowEffect.Opacity = 1;
                    else
                        glowEffect.Opacity = 0;
                }
            }
        }

        #region Display Controls

        /// <summary>
        /// Determines what display controls to add based on what type of card this is.
        /// </summary>
        protected virtual void CreateDisplayControls()
        {
            if (EngineCard != null)
            {
                if (EngineCard is Character)
                {
                    glyphs = new GlyphLayout();
                    glyphs.TeamCard = EngineCard as Character;
                    glyphs.HorizontalAlignment = HorizontalAlignment.Right;
                    glyphs.VerticalAlignment = VerticalAlignment.Top;
                    glyphs.Margin = new Thickness(0, 23, 5, 15);

                    contentGrid.Children.Add(glyphs);
                }
            }
        }
        #endregion
    }
}
