/*
 * Skill-carrying cards keep an assignment status that raises StatusChanged only when it really
 * changes. Each Assign or Unassign is relayed through every SkillCards deck that holds the card,
 * SupportCards included. IsVillainCard marks Adversary and Obstacle cards.
 */
using System.Linq;
using Wormhole.Engine.CardLibrary.CardProperties;
using Wormhole.Engine.CardLibrary.CardTypes;
using Wormhole.Engine.Decks;

namespace Wormhole.Engine.CardLibrary.BaseCardTypes
{
    /// <summary>
    /// Card with skill values that can be assigned to the mission.
    /// </summary>
    public abstract class SkillsCard : CostCard
    {
        public delegate void StatusChangedDelegate(CardStatus status);
        public event StatusChangedDelegate StatusChanged;
        public delegate void CardAssignedDelegate(SkillsCard card);

        protected Skills _skills;
        private CardStatus _status;

        public abstract Skills Skills { get; }

        public bool IsVillainCard
        {
            get { return this is Adversary || this is Obstacle; }
        }

        public CardStatus Status
        {
            get { return _status; }
            set
            {
                // Setting the same status again raises nothing, so a repeated Assign still
                // notifies the decks but not StatusChanged listeners.
                if (_status != value)
                {
                    _status = value;
                    if (StatusChanged != null)
                        StatusChanged(value);
                }
            }
        }

        public SkillsCard(Player.Player owner)
            : base(owner)
        {
        }

        /// <summary>
        /// The SkillCards decks that hold the card relay it as CardAssigned.
        /// </summary>
        public void Assign()
        {
            Status = CardStatus.Assigned;
            // The deck list is copied first: a CardAssigned handler may move the card to another
            // deck, and that changes Decks while the loop runs.
            foreach (SkillCards skillCards in Decks.OfType<SkillCards>().ToArray())
                skillCards.OnCardAssigned(this);
        }

        public void Unassign()
        {
            Status = CardStatus.Unassigned;
            foreach (SkillCards skillCards in Decks.OfType<SkillCards>().ToArray())
                skillCards.OnCardUnassigned(this);
        }
    }
}
