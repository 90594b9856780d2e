/*
 * Lists the outcomes of a mission: still active, succeeded or failed.
 */
namespace Wormhole.Engine.Mission
{
    public enum MissionStatus
    {
        Active,
        Success,
        Failure
    }
}
