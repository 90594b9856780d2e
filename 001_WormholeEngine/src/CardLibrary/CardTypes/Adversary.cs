/*
 * Declares an abstract skills card that adds an abstract revive cost, leaving both the value and
 * the owning player to subclasses.
 */
using Wormhole.Engine.CardLibrary.CardProperties;
namespace Wormhole.Engine.CardLibrary.CardTypes
{
    public abstract class Adversary : Wormhole.Engine.CardLibrary.BaseCardTypes.SkillsCard
    {
        public abstract int ReviveCost { get; }

        public Adversary(Wormhole.Engine.Player.Player owner)
            : base(owner)
        {

        }
    }
}
