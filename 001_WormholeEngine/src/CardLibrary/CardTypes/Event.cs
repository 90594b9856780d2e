/*
 * Base of event cards, played from the hand for a cost in power.
 */
namespace Wormhole.Engine.CardLibrary.CardTypes
{
    public abstract class Event : Wormhole.Engine.CardLibrary.BaseCardTypes.CostCard
    {
        public Event(Player.Player owner)
            : base(owner)
        {
        }
    }
}
