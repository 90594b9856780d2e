/*
 * Shows a team card at hand-card size, with a GlyphLayout in its top-right corner and a glow for
 * assignment. The card-taking constructor adds the glyph layout for the engine card, read as a
 * Character. DisplayStatus runs the base display, then sets the glow only while the engine card is
 * in the AllowAssign state.
 */
using Wormhole.Engine.CardLibrary.BaseCardTypes;
using Wormhole.UI.Application.Controls.Glyphs;
using System.Windows;
using Wormhole.Engine.CardLibrary.CardTypes;

namespace Wormhole.UI.Application.Controls.Cards
{
    public class TeamCard : Card
    {
        protected GlyphLayout glyphs;

        public TeamCard()
        {

        }
        public TeamCard(Wormhole.Engine.CardLibrary.BaseCardTypes.Card card)
            : base(card)
        {
            CreateDisplayControls();
        }
        /// <summary>
        /// The image is 111.35 by 102.85; the border and the control are 10 units larger in each
        /// direction, so 121.35 by 112.85.
        /// </summary>
        protected override void SetSize()
        {
            cardImage.Width = 111.35d;
            cardImage.Height = 102.85d;
            cardImage.Stretch = System.Windows.Media.Stretch.Fill;

            outsideBorder.Width = cardImage.Width + 10;
            outsideBorder.Height = cardImage.Height + 10;
            this.Width = outsideBorder.Width;
            this.Height = outsideBorder.Height;
        }

        public override void DisplayStatus()
        {
            base.DisplayStatus();

            // For an engine card that is not a Character this is null, and the glow is then left
            // as the base display set it.
            Character skillsCard = EngineCard as Character;

            // Glow is changed only in the AllowAssign state.
            if (this.EngineCard.InputStatus == InputStatus.AllowAssign)
            {
                if (skillsCard != null)
                {
                    if (skillsCard.CanAssign())
                        glowEffect.Opacity = 1;
                    else
                        glowEffect.Opacity = 0;
                }
            }
        }

        /// <summary>
        /// Adds no glyphs when there is no engine card. The glyph layout's TeamCard is null when
        /// the engine card is not a Character.
        /// </summary>
        protected virtual void CreateDisplayControls()
        {
            if (EngineCard != null)
            {
                glyphs = new GlyphLayout();
                glyphs.TeamCard = EngineCard as Character;
                glyphs.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
                glyphs.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                glyphs.Margin = new Thickness(0, 23, 5, 15);

                this.contentGrid.Children.Add(glyphs);
            }
        }
    }

}
