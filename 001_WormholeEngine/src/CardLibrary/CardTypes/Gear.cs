/*
 * Defines an abstract cost card whose Subtitle getter returns null, so Gear cards show no subtitle
 * unless a subclass overrides it again.
 */
using Wormhole.Engine.CardLibrary.CardProperties;
namespace Wormhole.Engine.CardLibrary.CardTypes
{
    public abstract class Gear : Wormhole.Engine.CardLibrary.BaseCardTypes.CostCard
    {
        public override string Subtitle {
            get 
            { 
                return null;; 
            }
        }

         public Gear(Player.Player owner) : base(owner)
        {
  
        }
    }
}
