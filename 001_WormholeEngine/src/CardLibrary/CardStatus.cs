/*
 * Lists the states a card can be in during play.
 */
namespace Wormhole.Engine.CardLibrary
{
    public enum CardStatus
    {
        Unassigned,
        Assigned,
        Stopped,
        Blocked,
    }
}
