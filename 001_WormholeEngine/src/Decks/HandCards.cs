/*
 * Cards in a player's hand. SetAllowPlay switches every card between playable and unavailable and
 * announces the switch. Card.Play reports back through OnCardPlayed after the owner has paid, and
 * listeners then learn of each play twice, once in general and once by kind.
 */
using Wormhole.Engine.CardLibrary.BaseCardTypes;
using CardTypes = Wormhole.Engine.CardLibrary.CardTypes;

namespace Wormhole.Engine.Decks
{
    public class HandCards : Deck
    {
        public delegate void CardPlayedDelegate(Card card);
        public delegate void PlayAllowedDelegate(Deck cards);
        public delegate void PlayDisallowedDelegate();

        public event CardPlayedDelegate CardPlayed;
        public event CardPlayedDelegate EventPlayed;
        public event CardPlayedDelegate SupportPlayed;
        public event PlayAllowedDelegate PlayAllowed;
        public event PlayDisallowedDelegate PlayDisallowed;

        public HandCards(Player.Player player)
            : base(player)
        {
        }

        /// <summary>
        /// Every card in the hand becomes playable, or unavailable.
        /// </summary>
        public void SetAllowPlay(bool allow)
        {
            // Each card raises InputStatusChanged only if its status actually changes.
            foreach (Card card in this)
                card.InputStatus = allow ? InputStatus.AllowPlay : InputStatus.Unavailable;

            // PlayAllowed hands the whole hand to its listeners.
            if (allow)
            {
                if (PlayAllowed != null)
                    PlayAllowed(this);
            }
            else if (PlayDisallowed != null)
                PlayDisallowed();
        }

        /// <summary>
        /// CardPlayed first, then EventPlayed for an Event or SupportPlayed for a Character.
        /// </summary>
        internal void OnCardPlayed(Card card)
        {
            if (CardPlayed != null)
                CardPlayed(card);

            // An Event gets EventPlayed and a Character gets SupportPlayed; any other card raises
            // only CardPlayed.
            if (card is CardTypes.Event && EventPlayed != null)
                EventPlayed(card);
            else if (card is CardTypes.Character && SupportPlayed != null)
                SupportPlayed(card);
        }
    }
}
