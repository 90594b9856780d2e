using Wormhole.Engine.CardLibrary.BaseCardTypes;
using Wormhole.Engine.Decks;

namespace Wormhole.UI.Application.Controls.Cards
{
    public class HandCard : Card
    {
        public HandCard()
        {
        }
        public HandCard(Wormhole.Engine.CardLibrary.BaseCardTypes.Card card)
            : base(card)
        {
        }
        protected override void SetSize()
        {
            cardImage.Width = 111.35d;
            cardImage.Height = 102.85d;
            cardImage.Stretch = System.Windows.Media.Stretch.Fill;

            // 10 units of border, e.g. 111.35 + 10 = 121.35 wide.
            outsideBorder.Width = cardImage.Width + 10;
            outsideBorder.Height = cardImage.Height + 10;
            this.Width = outsideBorder.Width;
            this.Height = outsideBorder.Height;
        }
        protected override void OnDoubleClick()
        {
            base.OnDoubleClick();
        }
        public void PlayCard()
        {
            // No check here; HandCards.PlayCard checks for AllowPlay first.
            EngineCard.Play();
        }
        public override void DisplayStatus()
        {
            base.DisplayStatus();
            //Hand Cards can be in normal, unplayable or highlighted state
            if (EngineCard.InputStatus == InputStatus.AllowPlay)
            {
                // Glow is changed only in the AllowPlay state; such a card that cannot be
                // played has no glow.
                if (EngineCard.CanPlay() == true)
                    glowEffect.Opacity = 1;
                else
                    glowEffect.Opacity = 0;
            }
        }
    }
}
