/*
 * Shows the mission a player has in play. When a mission is played, the panel becomes visible, the
 * previous mission card is replaced with the new one and the mission is remembered. When the
 * game's mission fails, the panel is only hidden. Engine mission cards get a MissionCard control
 * and any other engine card gets a SupportCard.
 */
using Wormhole.Engine.Decks;
using Wormhole.Engine.CardLibrary.BaseCardTypes;
using Wormhole.Engine.CardLibrary.CardTypes;
using Wormhole.UI.Application.Controls.Cards;

namespace Wormhole.UI.Application.Controls.Layout
{
    public class MissionCards : Cards
    {
        /// <summary>
        /// Mission whose card is currently in the layout, kept so it can be removed when the next
        /// one is played.
        /// </summary>
        Wormhole.Engine.CardLibrary.CardTypes.Mission _currentMission;
        public Wormhole.Engine.CardLibrary.CardTypes.Mission CurrentMission
        {
            get { return _currentMission; }
            set { _currentMission = value; }
        }
        /// <summary>
        /// Needs both Player and Player.Game set, as the failure event comes from the game's
        /// mission.
        /// </summary>
        protected override void SetPlayerEvents()
        {
            this.Player.Missions.MissionPlayed += new Wormhole.Engine.Decks.MissionCards.MissionPlayedDelegate(Missions_MissionPlayed);
            this.Player.Game.Mission.MissionFailed += new Wormhole.Engine.Mission.Mission.MissionFailedDelegate(Mission_MissionFailed);
        }

        protected override Wormhole.UI.Application.Controls.Cards.Card CreateCard(Wormhole.Engine.CardLibrary.BaseCardTypes.Card card)
        {
            if (card is Wormhole.Engine.CardLibrary.CardTypes.Mission)
                return new MissionCard(card);
            else
                return new SupportCard(card);
        }
        protected override void OnCardClick(Wormhole.UI.Application.Controls.Cards.Card card)
        {
            this.DisplayCardDetails(card);
        }
        /// <summary>
        /// Double clicks are ignored on mission cards.
        /// </summary>
        protected override void OnCardDoubleClick(Wormhole.UI.Application.Controls.Cards.Card card)
        {
        }

        //Player Events
       public void Mission_MissionFailed(Wormhole.Engine.CardLibrary.CardTypes.Mission mission)
        {
            MissionFailed(mission);
        }
        public void Missions_MissionPlayed(Wormhole.Engine.CardLibrary.CardTypes.Mission mission)
        {
            PlayMission(mission);
        }


        protected void PlayMission(Wormhole.Engine.CardLibrary.CardTypes.Mission mission)
        {
            this.Visibility = System.Windows.Visibility.Visible;

            // For example, playing A and then B removes A's card before adding B's, so at most one
            // mission card from this path is shown.
            if (CurrentMission != null)
                this.RemoveCard(CurrentMission);

            this.AddCard(mission);

            CurrentMission = mission;
        }

        private void MissionFailed(Wormhole.Engine.CardLibrary.CardTypes.Mission mission)
        {
            // The mission card and CurrentMission stay as they are, so the next played mission
            // still replaces it.
            this.Visibility = System.Windows.Visibility.Hidden;
        }
    
    }
}
