/*
 * Wraps one Phase value that names a phase of the turn.
 */
namespace Wormhole.Engine.Turn
{
    public class GamePhase
    {
        public Phase PhaseType { get; set; }
    }
}
