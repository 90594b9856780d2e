using System.Linq;
using System.Windows;
using System.Windows.Controls;

using Wormhole.Engine.CardLibrary.BaseCardTypes;
using Wormhole.Engine.Decks;
using Wormhole.UI.Application.Controls.Cards;
using Card = Wormhole.Engine.CardLibrary.BaseCardTypes.Card;

namespace Wormhole.UI.Application.Controls.Layout
{
    /// <summary>
    /// Lists the event cards the player has played. A card enters only when the hand raises
    /// EventPlayed and leaves only when the card control itself asks to be removed.
    /// </summary>
    public class EventCards : Cards
    {
        /// <summary>
        /// Hooks up player deck events
        /// </summary>
        protected override void SetPlayerEvents()
        {
            // This is the only route by which cards are added, so nothing shows until the player's
            // hand reports a played event.
            Player.CardsInHand.EventPlayed += new Wormhole.Engine.Decks.HandCards.CardPlayedDelegate(CardsInHand_EventPlayed);
        }
        protected override Controls.Cards.Card CreateCard(Wormhole.Engine.CardLibrary.BaseCardTypes.Card card)
        {
            EventCard eventCard = new EventCard(card);
            // The card's remove request is routed back here so the engine card, not the control,
            // is taken out of the list.
            eventCard.RemoveCard += new EventCard.RemoveCardDelegate(eventCard_RemoveCard);

            return eventCard;
        }
        /// <summary>
        /// Displays card details
        /// </summary>
        /// <param name="card"></param>
        protected override void OnCardClick(Controls.Cards.Card card)
        {
            DisplayCardDetails(card);
        }
        /// <summary>
        /// Card play is handled by the delete handler
        /// </summary>
        /// <param name="card"></param>
        protected override void OnCardDoubleClick(Controls.Cards.Card card)
        {

        }
        /// <summary>
        /// Player event played from their deck event played event
        /// </summary>
        /// <param name="card"></param>
        private void CardsInHand_EventPlayed(Wormhole.Engine.CardLibrary.BaseCardTypes.Card card)
        {
            this.OnEventPlayed(card);
        }
        private void eventCard_RemoveCard(EventCard eventCard)
        {
            // Removal goes by the engine card that the control wraps.
            RemoveCard(eventCard.EngineCard);
        }
        /// <summary>
        /// Calls base class method to add card
        /// </summary>
        protected void OnEventPlayed(Wormhole.Engine.CardLibrary.BaseCardTypes.Card card)
        {
            AddCard(card);
        }

    }
}
