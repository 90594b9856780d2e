/*
 * Lists the skill kinds; each Mission reports one as its Type.
 */
namespace Wormhole.Engine.CardLibrary.CardProperties
{
    public enum Skill
    {
        Culture,
        Science,
        Combat,
        Ingenuity,
        Diplomacy,
        Engineering,
        Politics
    }
}
