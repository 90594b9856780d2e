/*
 * Lists the rarity categories a card can be classed under.
 */
namespace Wormhole.Engine.CardLibrary.CardProperties
{
    public enum Rarity
    {
        Common,
        Uncommon,
        Rare,
        UltraRare,
        StarterDeck,
        Promotional,
        TournamentPromo,
        RareUnknown,
        Requisition
    }
}
