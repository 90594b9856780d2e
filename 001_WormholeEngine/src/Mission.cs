using System;
using System.Collections.Generic;
using Wormhole.Engine.CardLibrary.CardTypes;
using Wormhole.Engine.Decks;
using Wormhole.Engine.CardLibrary.BaseCardTypes;

namespace Wormhole.Engine
{
    /// <summary>
    /// Mission currently in play.
    /// Used to accumulate total of strengths on assigned mission skill
    /// </summary>
    public class Mission
    {
        private Game _game;
        private Int32 _total;
        private CardLibrary.CardTypes.Mission _currentMission;
        private AssignedCards _allyCards;

        // Events
        public delegate void MissionPlayedDelegate();
        public event MissionPlayedDelegate MissionPlayed;
        public delegate void TotalChangedDelegate(Int32 total);
        public event TotalChangedDelegate TotalChanged;

        // Properties
        public Game Game
        {
            get
            {
                return _game;
            }
            set
            {
                if (_game != value)
                    _game = value;
            }
        }
        public Int32 Total
        {
            get
            {
                return _total;
            }
            set
            {
                // The event fires only when the value actually differs, so assigning the same
                // total twice stays silent.
                if (_total != value)
                {
                    _total = value;

                    OnTotalChanged(value);
                }
            }
        }
        public CardLibrary.CardTypes.Mission CurrentMission
        {
            get { return _currentMission; }
            set { _currentMission = value; }
        }
        public AssignedCards AssignedHeroCards
        {
            get { return _allyCards; }
            set { _allyCards = value; }
        }

        #region API
        public Mission(Game game)
        {
            Game = game;
            // _total already starts at 0, so this raises no TotalChanged.
            Total = 0;
            AssignedHeroCards = new AssignedCards();
        }
        /// <summary>
        /// Not called by the constructor; it needs Game.Player1 in place. Each call adds another
        /// subscription, so call it once.
        /// </summary>
        public void SetEngineEvents()
        {
            Game.MissionPlayed += new Wormhole.Engine.Game.MissionPlayedDelegate(Game_MissionPlayed);
            // Cards from the team and from unassigned support feed the same assigned pile.
            Game.Player1.Team.CardAssigned += new Wormhole.Engine.CardLibrary.BaseCardTypes.SkillsCard.CardAssignedDelegate(Mission_CardAssigned);
            Game.Player1.Team.CardUnassigned += new Wormhole.Engine.CardLibrary.BaseCardTypes.SkillsCard.CardAssignedDelegate(Mission_CardUnassigned);
            Game.Player1.UnassignedSupport.CardAssigned += new Wormhole.Engine.CardLibrary.BaseCardTypes.SkillsCard.CardAssignedDelegate(Mission_CardAssigned);
            Game.Player1.UnassignedSupport.CardUnassigned += new Wormhole.Engine.CardLibrary.BaseCardTypes.SkillsCard.CardAssignedDelegate(Mission_CardUnassigned);
            AssignedHeroCards.CardAdded += new Deck.CardAddedDelegate(AssignedHeroCards_CardAdded);
            AssignedHeroCards.CardRemoved += new Deck.CardRemovedDelegate(AssignedHeroCards_CardRemoved); 
        }
        #endregion
        #region Event Handlers
        private void Game_MissionPlayed(CardLibrary.CardTypes.Mission mission)
        {
            PlayMission(mission);
        }
        private void Mission_CardAssigned(CardLibrary.BaseCardTypes.SkillsCard card)
        {
            AssignCard(card);
        }
        private void Mission_CardUnassigned(CardLibrary.BaseCardTypes.SkillsCard card)
        {
            UnassignCard(card);
        }
        private void AssignedHeroCards_CardAdded(CardLibrary.BaseCardTypes.Card card)
        {
            UpdateTotal();
        }
        private void AssignedHeroCards_CardRemoved(CardLibrary.BaseCardTypes.Card card)
        {
            UpdateTotal();
        }
        #endregion
        #region Mission handling
        protected void PlayMission(CardLibrary.CardTypes.Mission mission)
        {
            // Set before raising the event so that handlers see the new mission.
            CurrentMission = mission;

            OnMissionPlayed();
        }
        #endregion
        #region Event handling
        protected void OnMissionPlayed()
        {
            // With no subscribers, nothing is raised.
            if (MissionPlayed != null)
                MissionPlayed();
        }
        protected void OnTotalChanged(Int32 total)
        {
            if (TotalChanged != null)
                TotalChanged(total);
        }
        #endregion
        #region Card assigning
        protected void AssignCard(SkillsCard card)
        {
            AssignedHeroCards.Add(card);
        }
        protected void UnassignCard(SkillsCard card)
        {
            AssignedHeroCards.Remove(card);
        }
        #endregion
        #region Misc protected methods
        protected void UpdateTotal()
        {
            // Without a mission in play, the total keeps its last value. Playing a mission does
            // not recompute it; that waits for the next card added or removed.
            if (CurrentMission != null)
            {
                // A skill with no value counts as 0, e.g. no assigned card has the mission's
                // skill.
                if (AssignedHeroCards.Skills[CurrentMission.Type].HasValue)
                    Total = AssignedHeroCards.Skills[CurrentMission.Type].Value;
                else
                    Total = 0;
            }
        }
        #endregion
    }
}
