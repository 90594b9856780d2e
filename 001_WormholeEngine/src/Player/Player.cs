/*
 * Keeps one player's card collections and power for the game, and moves cards between those
 * collections in response to their events. Initialize creates every collection and then subscribes
 * handlers. A card played from the hand is removed from it, and a support card is added to
 * UnassignedSupport. Mission and team cards the deck reports as removed are appended to Missions
 * and Team. Setting Power raises PowerChanged only when the value differs.
 */
using System.Collections.Generic;
using System.Linq;
using Wormhole.Engine.CardLibrary.BaseCardTypes;
using Wormhole.Engine.Decks;
using Wormhole.Engine.Input;

namespace Wormhole.Engine.Player
{
    public class Player
    {
        public delegate void PowerChangedDelegate(int power);
        public event PowerChangedDelegate PowerChanged;

        /// <summary>
        /// FillHand calls Deck.TakeCard exactly this many times.
        /// </summary>
        public const int HAND_SIZE = 8;

        public Game Game { get; set; }
        public string Name { get; set; }
        public Score Score { get; set; }

        /// <summary>
        /// Filled only by InitializeAllCards, which copies whatever Deck holds at that moment.
        /// </summary>
        public Deck AllCards { get; set; }
        public Deck Deck { get; set; }
        public HandCards CardsInHand { get; set; }
        public TeamCards Team { get; set; }
        public SupportCards UnassignedSupport { get; set; }
        public MissionCards Missions { get; set; }

        public UserInput UserInput { get; set; }

        int _power;
        public int Power
        {
            get
            {
                return _power;
            }
            set
            {
                // Assigning the current value raises no event; setting 5 when Power is already 5
                // is silent.
                if (_power != value)
                {
                    _power = value;
                    OnPowerChanged(_power);
                }
            }
        }

        public Player(Game game)
        {
            this.Game = game;
            Initialize();
        }

        protected void Initialize()
        {
            Name = "Player";
            this.Score = new Score();

            Deck = new Deck(this);
            AllCards = new Deck(this);
            CardsInHand = new HandCards(this);
            Team = new TeamCards(this);
            UnassignedSupport = new SupportCards(this);
            Missions = new MissionCards(this);

            UserInput = new UserInput(this);

            // Has to follow the constructions above, since every subscription dereferences one of
            // the collections just created.
            SetEngineEvents();
        }

        protected void SetEngineEvents()
        {
            CardsInHand.CardPlayed += new HandCards.CardPlayedDelegate(CardsInHand_CardPlayed);
            CardsInHand.EventPlayed += new HandCards.CardPlayedDelegate(CardsInHand_EventPlayed);
            CardsInHand.SupportPlayed += new HandCards.CardPlayedDelegate(CardsInHand_SupportPlayed);

            Deck.MissionCardsRemoved += new Deck.MissionCardsRemovedDelegate(Deck_MissionCardsRemoved);
            Deck.TeamCardsRemoved += new Deck.TeamCardsRemovedDelegate(Deck_TeamCardsRemoved);
        }

        private void CardsInHand_CardPlayed(Card card)
        {
            OnCardPlayed(card);
        }

        private void CardsInHand_EventPlayed(Card card)
        {
            OnEventPlayed(card);
        }

        private void CardsInHand_SupportPlayed(Card card)
        {
            OnSupportPlayed(card);
        }

        private void Deck_MissionCardsRemoved(List<Card> missionCards)
        {
            AddMissionCards(missionCards);
        }

        private void Deck_TeamCardsRemoved(List<Card> teamCards)
        {
            AddTeamCards(teamCards);
        }

        /// <summary>
        /// Cards are added in list order, and an empty list adds nothing.
        /// </summary>
        protected void AddMissionCards(List<Card> missionCards)
        {
            foreach (Card card in missionCards)
            {
                Missions.Add(card);
            }
        }

        private void AddTeamCards(List<Card> teamCards)
        {
            foreach (Card card in teamCards)
            {
                Team.Add(card);
            }
        }

        #region CardPlayed

        protected void OnCardPlayed(Card card)
        {
            CardsInHand.Remove(card);
        }

        /// <summary>
        /// Event cards get no handling here beyond what HandCards itself does.
        /// </summary>
        protected void OnEventPlayed(Card card)
        {

        }

        protected void OnSupportPlayed(Card card)
        {
            UnassignedSupport.Add(card);
        }

        #endregion CardPlayed

        #region CardMovement

        public void FillHand()
        {
            // Draws HAND_SIZE times no matter how many cards the hand already holds.
            for (int i = 0; i < HAND_SIZE; i++)
            {
                Deck.TakeCard();
            }
        }

        public void RemoveCardsFromHand()
        {
            // Cards are collected first and removed in a second pass so the hand is not changed
            // while the first loop enumerates it.
            Deck tempDeck = new Deck();
            foreach (Card card in CardsInHand)
            {
                tempDeck.Add(card);
                Deck.Add(card);
            }
            foreach (Card card in tempDeck)
            {
                CardsInHand.Remove(card);
            }
            // Shuffling after the return mixes the former hand cards into the rest of the deck.
            Deck.Shuffle();
        }

        protected void OnPowerChanged(int power)
        {
            // if someone is listening to the event, fire the event
            if (PowerChanged != null) PowerChanged(power);
        }

        #endregion CardMovement

        /// <summary>
        /// Call this after Deck is populated; each call adds Deck's current cards to AllCards
        /// again.
        /// </summary>
        public void InitializeAllCards()
        {
            foreach (Card card in Deck)
            {
                AllCards.Add(card);
            }
        }
    }
}
