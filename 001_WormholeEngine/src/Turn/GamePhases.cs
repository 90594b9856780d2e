/*
 * Defines the seven turn phases and a list that walks them in order, raising PhaseStart whenever a
 * phase becomes current. StartTurn resets to the first phase, NexPhase advances one step and
 * GotoPhase jumps to a named phase, which lets a turn loop back. The constructor adds the phases
 * once, in the order they run.
 */
using System.Collections.Generic;
namespace Wormhole.Engine.Turn
{
    public enum Phase
    {
        Power,
        Mission,
        PerformAction,
        ResolveMission,
        DecideContinue,
        Debrief,
        EndOfTurn
    };

    public class GamePhases : List<GamePhase>
    {
        public delegate void PhaseStartDelegate(GamePhase phase);
        public event PhaseStartDelegate PhaseStart;

        private int CurrentPhaseIndex { get; set; }

        public GamePhase CurrentPhase
        {
            get
            {
                // Reading before StartTurn gives the Power phase, since the index starts at 0.
                return this[CurrentPhaseIndex];
            }
        }

        public GamePhases() : base()
        {
            InitialzeGamePhases();
        }

        protected void InitialzeGamePhases()
        {
            Add(Phase.Power);
            Add(Phase.Mission);
            Add(Phase.PerformAction);
            Add(Phase.ResolveMission);
            Add(Phase.DecideContinue);
            Add(Phase.Debrief);
            Add(Phase.EndOfTurn);
        }

        /// <summary>
        /// Matches by phase type rather than by object; a phase missing from the list throws
        /// IndexOutOfRangeException.
        /// </summary>
        private int IndexOf(Phase phase)
        {
            foreach (var obj in this)
            {
                if (obj.PhaseType == phase)
                    return base.IndexOf(obj);
            }
            throw new System.IndexOutOfRangeException();
        }

        protected GamePhase Add(Phase phase)
        {
            GamePhase gamePhase = new GamePhase();
            gamePhase.PhaseType = phase;
            base.Add(gamePhase);
            return gamePhase;
        }

        public void StartTurn()
        {
            CurrentPhaseIndex = 0;
            OnPhaseStart(CurrentPhase);
        }

        public void NexPhase()
        {
            // At EndOfTurn the index is already the last one, so the call does nothing and no
            // event fires.
            if (CurrentPhaseIndex < this.Count - 1){
                CurrentPhaseIndex++;		
                OnPhaseStart(CurrentPhase);
	        }
        }

        protected void OnPhaseStart(GamePhase phase)
        {
            if (PhaseStart != null)
                PhaseStart(phase);
        }

        public void GotoPhase(Phase phase)
        {
            CurrentPhaseIndex = IndexOf(phase);
            OnPhaseStart(CurrentPhase);
        }
    }
}
