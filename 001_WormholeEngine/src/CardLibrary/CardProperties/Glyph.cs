/*
 * Names the glyphs a card can carry; each Mission exposes one through its abstract Glyph property.
 */
namespace Wormhole.Engine.CardLibrary.CardProperties
{
    public enum Glyph
    {
        Gemini,
        Libra,
        Orion,
        Pisces,
        Scorpius,
        Triangulum,
        PCX987,
        Chulak,
        Dakara,
        Alpha,
        Beta,
        Bravira,
        Delta,
        Epsilon,
        P,
        U,
        Z
    }
}
