using System;
using System.Collections.Generic;
using Wormhole.Engine.CardLibrary.BaseCardTypes;
using CardTypes = Wormhole.Engine.CardLibrary.CardTypes;

namespace Wormhole.Engine.Decks
{
    /// <summary>
    /// Pile of cards whose top card is index 0. Add and Remove hide rather than override the List
    /// methods, so only calls through a Deck reference raise CardAdded and CardRemoved.
    /// </summary>
    public class Deck : List<Card>
    {
        public delegate void CardAddedDelegate(Card card);
        public delegate void CardRemovedDelegate(Card card);
        public delegate void CardSelectedDelegate(Card card);
        public delegate void MissionCardsRemovedDelegate(List<Card> missionCards);
        public delegate void TeamCardsRemovedDelegate(List<Card> teamCards);

        public event CardAddedDelegate CardAdded;
        public event CardRemovedDelegate CardRemoved;
        public event CardSelectedDelegate CardSelected;
        public event MissionCardsRemovedDelegate MissionCardsRemoved;
        public event TeamCardsRemovedDelegate TeamCardsRemoved;

        private static Random random = new Random();

        public Player.Player Player { get; set; }

        public Deck()
            : base()
        {
            SetEngineEvents();
        }

        public Deck(Player.Player player)
            : this()
        {
            Player = player;
        }

        protected virtual void SetEngineEvents()
        {
        }

        public new void Add(Card card)
        {
            base.Add(card);
            card.Decks.Add(this);
            if (CardAdded != null)
                CardAdded(card);
        }

        public new bool Remove(Card card)
        {
            bool removed = base.Remove(card);
            if (removed)
            {
                card.Decks.Remove(this);
                if (CardRemoved != null)
                    CardRemoved(card);
            }
            return removed;
        }

        /// <summary>
        /// Moves the top card into the owner's hand; an empty deck gives nothing.
        /// </summary>
        public void TakeCard()
        {
            if (Count > 0)
            {
                Card card = this[0];
                Remove(card);
                Player.CardsInHand.Add(card);
            }
        }

        public void Shuffle()
        {
            for (int i = Count - 1; i > 0; i--)
            {
                int j = random.Next(i + 1);
                Card card = this[i];
                this[i] = this[j];
                this[j] = card;
            }
        }

        /// <summary>
        /// Takes every Mission card out of the deck and announces them with MissionCardsRemoved.
        /// </summary>
        public void RemoveMissionCards()
        {
            List<Card> missionCards = FindAll(card => card is CardTypes.Mission);
            foreach (Card card in missionCards)
                Remove(card);
            if (MissionCardsRemoved != null)
                MissionCardsRemoved(missionCards);
        }

        /// <summary>
        /// Takes the starting team out of the deck, the characters with a value in all four
        /// skills (support characters carry one or two), and announces it with TeamCardsRemoved.
        /// </summary>
        public void RemoveTeamCards()
        {
            List<Card> teamCards = FindAll(card => card is CardTypes.Character
                && ((CardTypes.Character)card).Skills.Culture.HasValue
                && ((CardTypes.Character)card).Skills.Science.HasValue
                && ((CardTypes.Character)card).Skills.Combat.HasValue
                && ((CardTypes.Character)card).Skills.Ingenuity.HasValue);
            foreach (Card card in teamCards)
                Remove(card);
            if (TeamCardsRemoved != null)
                TeamCardsRemoved(teamCards);
        }

        internal void OnCardSelected(Card card)
        {
            if (CardSelected != null)
                CardSelected(card);
        }
    }
}
