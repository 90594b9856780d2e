namespace Wormhole.Engine.CardLibrary.BaseCardTypes
{
    /// <summary>
    /// Card played from the hand for a cost in power.
    /// </summary>
    public abstract class CostCard : Card
    {
        public abstract int Cost { get; }

        public CostCard(Player.Player owner)
            : base(owner)
        {
        }

        public override bool CanPlay()
        {
            return InputStatus == InputStatus.AllowPlay && Owner.Power >= Cost;
        }
    }
}
