/*
 * A player's support characters, with SkillCards' assignment relay and allowance.
 */
namespace Wormhole.Engine.Decks
{
    public class SupportCards : SkillCards
    {
        public SupportCards(Player.Player player)
            : base(player)
        {
        }
    }
}
