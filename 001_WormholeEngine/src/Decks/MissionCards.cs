/*
 * Holds a player's mission pile and plays missions from its front: PlayMission takes the card at
 * index 0, removes it from the pile and raises MissionPlayed so listeners can react.
 */
using CardTypes = Wormhole.Engine.CardLibrary.CardTypes;

namespace Wormhole.Engine.Decks
{
    public class MissionCards : Deck
    {
        public delegate void MissionPlayedDelegate(CardTypes.Mission mission);

        public event MissionPlayedDelegate MissionPlayed;

        public MissionCards()
            : base()
        {
        }

        public MissionCards(Wormhole.Engine.Player.Player player)
            : base(player)
        {
        }

        /// <summary>
        /// Overrides the Deck hook with no work, so this deck wires no engine events.
        /// </summary>
        protected override void  SetEngineEvents()
        {
        }

        public void PlayMission()
        {
            // An empty pile does nothing and raises no event.
            if (Count > 0)
            {
                CardTypes.Mission mission = this[0] as CardTypes.Mission;
                Remove(mission);
                OnMissionPlayed(mission);
            }
        }

        protected void OnMissionPlayed(CardTypes.Mission mission)
        {
            if (MissionPlayed != null)
                MissionPlayed(mission);
        }
    }
}
