/*
 * Keeps a player's hand on screen in step with the engine's hand deck. SetPlayerEvents wires five
 * engine events. Added and removed engine cards add or remove HandCard controls. Play being
 * allowed or disallowed, a new card and a power change each make every card redraw its status. A
 * single click shows card details. A double click plays the card only when it can be played and
 * its input status is AllowPlay.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Wormhole.Engine.Player;
using Wormhole.Engine.Decks;
using Wormhole.Engine.CardLibrary.BaseCardTypes;
using Wormhole.Engine.CardLibrary.CardTypes;
using Wormhole.UI.Application.Controls.Cards;
using Wormhole.UI.Application.Controls.Mission;


namespace Wormhole.UI.Application.Controls.Layout
{
    public class HandCards : Cards
    {

        /// <summary>
        /// Needs Player to be set, since every subscription goes through it.
        /// </summary>
        protected override void SetPlayerEvents()
        {
            this.Player.CardsInHand.CardAdded += new Deck.CardAddedDelegate(this.CardsInHand_CardAdded);
            this.Player.CardsInHand.CardRemoved += new Deck.CardRemovedDelegate(this.CardsInHand_CardRemoved);
            this.Player.CardsInHand.PlayAllowed += new Wormhole.Engine.Decks.HandCards.PlayAllowedDelegate(this.CardsInHand_PlayAllowed);
            this.Player.CardsInHand.PlayDisallowed += new Wormhole.Engine.Decks.HandCards.PlayDisallowedDelegate(this.CardsInHand_PlayDisallowed);
            this.Player.PowerChanged += new Wormhole.Engine.Player.Player.PowerChangedDelegate(this.Player_PowerChanged);
        }
        /// <summary>
        /// Factory the base layout uses for each engine card, so every card in this layout is a
        /// HandCard.
        /// </summary>
        protected override Wormhole.UI.Application.Controls.Cards.Card CreateCard(Wormhole.Engine.CardLibrary.BaseCardTypes.Card card)
        {
            return new HandCard(card);
        }

        protected override void OnCardClick(Wormhole.UI.Application.Controls.Cards.Card card)
        {
            this.DisplayCardDetails(card);
        }

        protected override void OnCardDoubleClick(Wormhole.UI.Application.Controls.Cards.Card card)
        {
            // Play needs both CanPlay here and the AllowPlay state checked in PlayCard.
            if(card.EngineCard.CanPlay())
                this.PlayCard((HandCard)card);
        }

        /// <summary>
        /// Status is refreshed after adding so the new card's glow reflects the current play state.
        /// </summary>
        private void CardsInHand_CardAdded(Wormhole.Engine.CardLibrary.BaseCardTypes.Card card)
        {
            this.AddCard(card);
            this.DisplayCardStatus();
        }
        private void CardsInHand_CardRemoved(Wormhole.Engine.CardLibrary.BaseCardTypes.Card card)
        {
            this.RemoveCard(card);
        }

        /// <summary>
        /// The deck passed in is not looked at; every card in the layout redraws its own status.
        /// </summary>
        private void CardsInHand_PlayAllowed(Deck cards)
        {
            this.DisplayPlayableCards(cards);
        }
        private void CardsInHand_PlayDisallowed()
        {
            this.DisablePlay();
        }


        /// <summary>
        /// Power affects which cards can be played, so every card redraws its status.
        /// </summary>
        private void Player_PowerChanged(Int32 power)
        {
            this.DisplayCardStatus();
        }


        protected void PlayCard(HandCard card)
        {
            // Cards not in the AllowPlay state are ignored silently.
            if (card.EngineCard.InputStatus == InputStatus.AllowPlay)
                card.PlayCard();
        }



        protected void DisplayPlayableCards(Deck cards)
        {
            this.DisplayCardStatus();
        }
        private void DisablePlay()
        {
            this.DisplayCardStatus();
        }

        /// <summary>
        /// Displays playable cards as Highlights Cards and Unplayable Cards as Faded cards 
        /// </summary>
        protected void DisplayCardStatus()
        {
            // Each card decides its own look in DisplayStatus, so this only visits them in order.
            foreach (Wormhole.UI.Application.Controls.Cards.Card card in this.cards)
            {
                card.DisplayStatus();
            }
        }

    }
}
