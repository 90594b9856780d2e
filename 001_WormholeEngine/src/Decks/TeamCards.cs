/*
 * A skill-card deck holding a team, whose VictoryTotal sums the Cost of each member.
 */
using CardTypes = Wormhole.Engine.CardLibrary.CardTypes;

namespace Wormhole.Engine.Decks
{
    public class TeamCards : SkillCards
    {
        public int VictoryTotal
        {
            get
            {
                // Every card must be a Character or the cast throws; an empty team totals 0, and
                // costs 2 and 3 give 5.
                int count = 0;
                foreach (var card in this)
                {
                    count = count + ((CardTypes.Character)card).Cost;
                }
                return count;
            }
        }

        public TeamCards()
            : base()
        {
        }

        public TeamCards(Player.Player player)
            : base(player)
        {
        }

    }
}
