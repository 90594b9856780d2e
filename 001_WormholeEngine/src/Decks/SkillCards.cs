/*
 * Characters that may go to the mission. SetAllowAssign sets their input status, and
 * SkillsCard.Assign and Unassign call the two relays below for every deck that holds the card.
 */
using Wormhole.Engine.CardLibrary.BaseCardTypes;

namespace Wormhole.Engine.Decks
{
    /// <summary>
    /// Characters that can be assigned to the mission; assignments of its cards are relayed.
    /// </summary>
    public class SkillCards : Deck
    {
        public event SkillsCard.CardAssignedDelegate CardAssigned;
        public event SkillsCard.CardAssignedDelegate CardUnassigned;

        public SkillCards()
            : base()
        {
        }

        public SkillCards(Player.Player player)
            : base(player)
        {
        }

        /// <summary>
        /// Unlike HandCards.SetAllowPlay it raises no deck event; only the cards' own
        /// InputStatusChanged events fire.
        /// </summary>
        public void SetAllowAssign(bool allow)
        {
            foreach (Card card in this)
                card.InputStatus = allow ? InputStatus.AllowAssign : InputStatus.Unavailable;
        }

        internal void OnCardAssigned(SkillsCard card)
        {
            if (CardAssigned != null)
                CardAssigned(card);
        }

        internal void OnCardUnassigned(SkillsCard card)
        {
            if (CardUnassigned != null)
                CardUnassigned(card);
        }
    }
}
