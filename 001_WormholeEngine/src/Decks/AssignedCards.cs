using Wormhole.Engine.CardLibrary.BaseCardTypes;
using Wormhole.Engine.CardLibrary.CardProperties;

namespace Wormhole.Engine.Decks
{
    /// <summary>
    /// Cards assigned to the mission in play.
    /// </summary>
    public class AssignedCards : Deck
    {
        /// <summary>
        /// Per skill, the sum of the cards' values; null where none of them has one.
        /// </summary>
        public Skills Skills
        {
            get
            {
                Skills skills = new Skills();
                foreach (Card card in this)
                {
                    SkillsCard skillsCard = card as SkillsCard;
                    if (skillsCard != null)
                    {
                        skills.Culture = Sum(skills.Culture, skillsCard.Skills.Culture);
                        skills.Science = Sum(skills.Science, skillsCard.Skills.Science);
                        skills.Combat = Sum(skills.Combat, skillsCard.Skills.Combat);
                        skills.Ingenuity = Sum(skills.Ingenuity, skillsCard.Skills.Ingenuity);
                    }
                }
                return skills;
            }
        }

        private static int? Sum(int? total, int? value)
        {
            if (!value.HasValue)
                return total;
            return total.GetValueOrDefault() + value.Value;
        }
    }
}
