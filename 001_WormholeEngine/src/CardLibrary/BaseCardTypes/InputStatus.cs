/*
 * Names which player input a card currently accepts, if any.
 */
namespace Wormhole.Engine.CardLibrary.BaseCardTypes
{
    public enum InputStatus
    {
        Unavailable,
        AllowPlay,
        AllowAssign,
        AllowSelect,
    }
}
