/*
 * A player's answer to a request: its type and the chosen cards.
 */
using Wormhole.Engine.Decks;

namespace Wormhole.Engine.Input
{
    public class Response
    {
        public ResponseType ResponseType { get; set; }
        public Deck SelectedCards { get; set; }
    }
}
