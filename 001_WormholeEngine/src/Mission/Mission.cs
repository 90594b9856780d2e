/*
 * Tracks Player1's mission in play. Once SetEngineEvents wires it to the game and to the card
 * collections, a played mission becomes CurrentMission and goes Active, and each card assigned or
 * unassigned through Player1's Team or UnassignedSupport is added to or removed from
 * AssignedHeroCards. Each add or remove recomputes Total from the assigned cards' skill value for
 * the mission's type. Resolve compares Total with the difficulty, awards glyphs and score or files
 * the mission in FailedMissions, unassigns the cards and completes the mission phase.
 * ReplaceFailedMissions later moves the failed missions into Player1's Missions deck.
 */
using System;
using System.Collections.Generic;
using Wormhole.Engine.CardLibrary.CardTypes;
using Wormhole.Engine.Decks;
using Wormhole.Engine.CardLibrary.BaseCardTypes;

namespace Wormhole.Engine.Mission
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
        /// <summary>
        /// Backing field for AssignedHeroCards; it holds both characters and support cards assigned
        /// to the current mission.
        /// </summary>
        private AssignedCards _allyCards;
        private MissionStatus _status;
        private Deck _failedMissions;

        // Events
        public delegate void MissionPlayedDelegate();
        public event MissionPlayedDelegate MissionPlayed;
        public delegate void TotalChangedDelegate(Int32 total);
        public event TotalChangedDelegate TotalChanged;
        public delegate void StatusChangedDelegate(MissionStatus status);
        public event StatusChangedDelegate StatusChanged;
        public delegate void MissionFailedDelegate(CardLibrary.CardTypes.Mission mission);
        public event MissionFailedDelegate MissionFailed;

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
                // TotalChanged fires only on a real change, so setting the same value raises
                // nothing.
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
        public MissionStatus Status
        {
            get { return _status; }
            set
            {
                // StatusChanged fires only on a real change, so playing a new mission while the
                // status is already Active raises no StatusChanged.
                if (_status != value)
                {
                    _status = value;
                    if (StatusChanged != null)
                        StatusChanged(value);
                }
            }
        }
        public Deck FailedMissions
        {
            get { return _failedMissions; }
            set { _failedMissions = value; }
        }

        #region API
        public Mission(Game game)
        {
            Game = game;
            // _total already starts at 0, so this assignment raises no TotalChanged during
            // construction.
            Total = 0;
            AssignedHeroCards = new AssignedCards();
            FailedMissions = new Deck();
        }
        /// <summary>
        /// Call this after Game, Game.Player1, its Team and UnassignedSupport exist, because each
        /// is dereferenced here.
        /// </summary>
        public void SetEngineEvents()
        {
            Game.MissionPlayed += new Wormhole.Engine.Game.MissionPlayedDelegate(Game_MissionPlayed);
            Game.Player1.Team.CardAssigned += new Wormhole.Engine.CardLibrary.BaseCardTypes.SkillsCard.CardAssignedDelegate(Mission_CardAssigned);
            Game.Player1.Team.CardUnassigned += new Wormhole.Engine.CardLibrary.BaseCardTypes.SkillsCard.CardAssignedDelegate(Mission_CardUnassigned);
            Game.Player1.UnassignedSupport.CardAssigned += new Wormhole.Engine.CardLibrary.BaseCardTypes.SkillsCard.CardAssignedDelegate(Mission_CardAssigned);
            Game.Player1.UnassignedSupport.CardUnassigned += new Wormhole.Engine.CardLibrary.BaseCardTypes.SkillsCard.CardAssignedDelegate(Mission_CardUnassigned);
            // Total stays in step with AssignedHeroCards only through these two handlers, which
            // run UpdateTotal whenever the collection raises CardAdded or CardRemoved.
            AssignedHeroCards.CardAdded += new Deck.CardAddedDelegate(AssignedHeroCards_CardAdded);
            AssignedHeroCards.CardRemoved += new Deck.CardRemovedDelegate(AssignedHeroCards_CardRemoved); 
        }
        /// <summary>
        /// Succeeds when the total reaches the difficulty: the assigned characters earn the
        /// mission's glyph and Player1 scores it. A failed mission goes to FailedMissions. The
        /// assigned cards are then unassigned and the turn moves on.
        /// </summary>
        public void Resolve()
        {
            // Reaching the difficulty exactly counts as success: Total 5 against Difficulty 5
            // succeeds, while Total 4 fails.
            bool success = Total >= CurrentMission.Difficulty;
            if (success)
            {
                Status = MissionStatus.Success;
                foreach (Card card in AssignedHeroCards)
                {
                    // Only Character cards earn the glyph, so assigned support cards get nothing.
                    if (card is Character)
                        ((Character)card).EarnedGlyphs.Add(new Glyphs.EarnedGlyph(CurrentMission.Glyph));
                }
                Game.Player1.Score.ExperienceScore += CurrentMission.Experience;
                // GlyphScore rises by one per successful mission, however many characters took
                // part.
                Game.Player1.Score.GlyphScore += 1;
            }
            else
            {
                Status = MissionStatus.Failure;
                // The mission is filed before MissionFailed is raised, so handlers already find it
                // in FailedMissions.
                FailedMissions.Add(CurrentMission);
                OnMissionFailed(CurrentMission);
            }
            // A copy is iterated so the loop survives the collection changing, as happens when a
            // card's CardUnassigned event reaches UnassignCard; each removal also reruns
            // UpdateTotal.
            foreach (Card card in AssignedHeroCards.ToArray())
                ((SkillsCard)card).Unassign();
            // The phase is completed last, after status, scores and unassignment have all been
            // applied.
            Game.GameTurn.CompleteMissionPhase(success);
        }
        /// <summary>
        /// Failed missions go back to the bottom of Player1's mission pile.
        /// </summary>
        public void ReplaceFailedMissions()
        {
            // A copy is iterated because each card is removed from FailedMissions inside the loop.
            // Cards keep their FailedMissions order.
            foreach (Card card in FailedMissions.ToArray())
            {
                FailedMissions.Remove(card);
                Game.Player1.Missions.Add(card);
            }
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
        /// <summary>
        /// Total and AssignedHeroCards are not reset here. Total is recalculated only on the next
        /// add or remove.
        /// </summary>
        protected void PlayMission(CardLibrary.CardTypes.Mission mission)
        {
            // CurrentMission is set before Status, so StatusChanged handlers already see the new
            // mission.
            CurrentMission = mission;
            Status = MissionStatus.Active;

            OnMissionPlayed();
        }
        #endregion
        #region Event handling
        protected void OnMissionPlayed()
        {
            if (MissionPlayed != null)
                MissionPlayed();
        }
        protected void OnMissionFailed(CardLibrary.CardTypes.Mission mission)
        {
            if (MissionFailed != null)
                MissionFailed(mission);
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
            // Before any mission is played there is no type to read, so Total keeps its value.
            if (CurrentMission != null)
            {
                // Skills yields a nullable value per mission type. For example, a value of 7 sets
                // Total to 7, and no value sets Total to 0.
                if (AssignedHeroCards.Skills[CurrentMission.Type].HasValue)
                    Total = AssignedHeroCards.Skills[CurrentMission.Type].Value;
                else
                    Total = 0;
            }
        }
        #endregion
    }
}
