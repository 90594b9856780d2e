/*
 * Base of obstacle cards: villain cards with skills, counted by IsVillainCard.
 */
namespace Wormhole.Engine.CardLibrary.CardTypes
{
    public abstract class Obstacle : Wormhole.Engine.CardLibrary.BaseCardTypes.SkillsCard
    {
        public Obstacle(Player.Player owner)
            : base(owner)
        {
        }
    }
}
