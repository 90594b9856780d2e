using System;
using System.Collections.Generic;
using Wormhole.Engine.CardLibrary.CardProperties;
using Wormhole.Engine.Decks;

namespace Wormhole.Engine.CardLibrary.BaseCardTypes
{
    /// <summary>
    /// Base of every card: its printed data, its owner and the interaction it accepts now.
    /// </summary>
    public abstract class Card
    {
        public delegate void InputStatusChangedDelegate(InputStatus status);
        public event InputStatusChangedDelegate InputStatusChanged;

        protected Traits _traits;
        protected CollectorInfo _collectorInfo;
        protected Uri _imageUri;

        private InputStatus _inputStatus;

        /// <summary>
        /// The decks that hold this card now; Deck.Add and Deck.Remove keep it.
        /// </summary>
        internal List<Deck> Decks = new List<Deck>();

        public Player.Player Owner { get; set; }

        public abstract string Title { get; }
        /// <summary>
        /// Null unless the card has one; events and obstacles have none.
        /// </summary>
        public virtual string Subtitle
        {
            get { return null; }
        }
        public abstract string GameText { get; }
        public abstract string Lore { get; }
        public abstract Traits Traits { get; }
        public abstract CollectorInfo CollectorInfo { get; }
        public abstract Uri ImageUri { get; }

        public InputStatus InputStatus
        {
            get { return _inputStatus; }
            set
            {
                if (_inputStatus != value)
                {
                    _inputStatus = value;
                    if (InputStatusChanged != null)
                        InputStatusChanged(value);
                }
            }
        }

        public Card(Player.Player owner)
        {
            Owner = owner;
        }

        /// <summary>
        /// A card without a cost is never played from the hand.
        /// </summary>
        public virtual bool CanPlay()
        {
            return false;
        }

        /// <summary>
        /// The owner pays the cost in power and the hand announces the card; the caller checks
        /// CanPlay first.
        /// </summary>
        public void Play()
        {
            CostCard costCard = this as CostCard;
            if (costCard != null)
                Owner.Power -= costCard.Cost;
            Owner.CardsInHand.OnCardPlayed(this);
        }

        /// <summary>
        /// Every deck that holds this card raises CardSelected.
        /// </summary>
        public void SelectCard()
        {
            foreach (Deck deck in Decks.ToArray())
                deck.OnCardSelected(this);
        }
    }
}
