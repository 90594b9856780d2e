/*
 * Lists the two sides a player can take.
 */
namespace Wormhole.Engine.Player
{
    public enum PlayerType
    {
        Hero,
        Villian
    }
}
