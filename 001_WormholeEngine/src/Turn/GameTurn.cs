/*
 * Drives a turn by reacting to each phase start: GameTurn handles the phase first, then raises its
 * own PhaseStart. Power and Mission finish at once and advance, ResolveMission waits for
 * CompleteMissionPhase, and the action, continue and end-of-turn phases wait on Player1's answers
 * through UserInput callbacks. Advancing happens inside the handlers, so chained phases run as
 * nested calls and listeners see PhaseStart for a later phase before the one for an earlier phase,
 * as in PerformAction, then Mission, then Power.
 */
using Wormhole.Engine.Input;
namespace Wormhole.Engine.Turn
{
    public class GameTurn
    {   
        public event GamePhases.PhaseStartDelegate PhaseStart;

        protected GamePhases gamePhases;

        private Game _game;
        public Game Game
        {
            get
            {
                return _game;
            }
            set
            {
                // Assigning the same game again skips SetEngineEvents.
                if (value != _game)
                {
                    _game = value;
                   SetEngineEvents();
                }
            }
   
        }

        public GameTurn(Game game)
        {
            gamePhases = new GamePhases();
            gamePhases.PhaseStart += new GamePhases.PhaseStartDelegate(gamePhases_PhaseStart);
            Game = game;
        }

        private void gamePhases_PhaseStart(GamePhase phase)
        {
            OnPhaseStart(phase);
        }

        protected void OnPhaseStart(GamePhase phase)
        {
            switch(phase.PhaseType)
            {
              case Phase.Power:
                     ProcessPowerPhase();
                     break;
                case Phase.Mission:
                     ProcessMissionPhase();
                     break;
                case Phase.PerformAction:
                     ProcessPerformActionPhase();
                     break;
                case Phase.ResolveMission:
                    ProcessResolveMissionPhase();
                    break;
                case Phase.DecideContinue:
                    ProcessDecideContinuePhase();
                    break;
                case Phase.Debrief:
                    ProcessDebriefPhase();
                    break;
                case Phase.EndOfTurn:
                    ProcessEndOfTurnPhase();
                    break;
            }
            if (PhaseStart != null)
                PhaseStart(phase);
        }

        protected void SetEngineEvents()
        {

        }

        public void StartTurn()
        {
            // Locks the cards of both players before the first phase runs.
            AllowCardActions(Game.Player1, false);
            AllowCardActions(Game.Player2, false);
            gamePhases.StartTurn();
        }

        public void NextPhase()
        {
             gamePhases.NexPhase();
        }

        protected void ProcessPowerPhase()
        {
            // Each player's power is set to 3 every turn, not added to.
            this.Game.Player1.Power = 3;
            this.Game.Player2.Power = 3;
            NextPhase();
        }

        protected void ProcessMissionPhase()
        {
            // Only Player1's pile is played; an empty pile plays nothing, but the turn still
            // advances.
            this.Game.Player1.Missions.PlayMission();
            NextPhase();
        }

        protected void ProcessPerformActionPhase()
        {
            // Whatever Player1 answers ends the action phase through CompleteActionPhase.
            this.Game.Player1.UserInput.PerformActionInput(new Request.CallbackDelegate(CompleteActionPhase));
            AllowCardActions(this.Game.Player1, true);
            AllowCardActions(this.Game.Player2, true);
        }

        protected void CompleteActionPhase(Wormhole.Engine.Input.Response response)
        {
            AllowCardActions(this.Game.Player1, false);
            AllowCardActions(this.Game.Player2, false);
            NextPhase();
        }

        protected void ProcessResolveMissionPhase()
        {
            // Does not advance by itself; the turn moves on only when CompleteMissionPhase is
            // called.
            Game.Mission.Resolve();
        }

        internal void CompleteMissionPhase(bool success)
        {
            NextPhase();
        }

        protected void AllowCardActions(Wormhole.Engine.Player.Player player, bool allow)
        {
            // Toggles play for cards in hand and assignment for team cards and unassigned support
            // cards.
            player.CardsInHand.SetAllowPlay(allow);
            player.Team.SetAllowAssign(allow);
            player.UnassignedSupport.SetAllowAssign(allow);
        }

        protected void ProcessDecideContinuePhase()
        {
            AllowCardActions(this.Game.Player1, false);
            AllowCardActions(this.Game.Player2, false);
            this.Game.Player1.UserInput.PlayAnotherMissionInput(new Request.CallbackDelegate(CompleteProcessDecideContinuePhase));
        }

        protected void CompleteProcessDecideContinuePhase(Response response)
        {
            // Yes jumps back to the Mission phase to play another mission this turn; No moves on
            // to Debrief; any other answer leaves the turn waiting.
            if (response.ResponseType == ResponseType.Yes)
                StartNewMission();
            else
                if (response.ResponseType == ResponseType.No)
                    NextPhase();
        }

        private void StartNewMission()
        {
            gamePhases.GotoPhase(Turn.Phase.Mission);
        }

        /// <summary>
        /// Failed missions return to the mission pile, then CompleteDebriefPhase moves on.
        /// </summary>
        protected void ProcessDebriefPhase()
        {
            AllowCardActions(this.Game.Player1, false);
            AllowCardActions(this.Game.Player2, false);
            // Skips replacement when no mission failed; the debrief never waits for input.
            if (this.Game.Mission.FailedMissions.Count > 0)
                this.Game.Mission.ReplaceFailedMissions();
            CompleteDebriefPhase();
        }

        internal void CompleteDebriefPhase()
        {
            // Internal callers can reach this directly, so it locks the cards itself instead of
            // relying on ProcessDebriefPhase.
            AllowCardActions(this.Game.Player1, false);
            AllowCardActions(this.Game.Player2, false);
            NextPhase();
        }

        private void ProcessEndOfTurnPhase()
        {
            // Prompts with no callback and no card list, so no card status changes and the answer
            // triggers nothing; the turn stays at EndOfTurn until StartTurn runs again.
            Game.Player1.UserInput.SelectSingleCardInput(null, "End of Turn", null);
        }
        
    }
}
