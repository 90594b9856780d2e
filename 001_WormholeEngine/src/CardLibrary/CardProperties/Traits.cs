/*
 * A card's traits as a plain list of Trait values.
 */
using System.Collections.Generic;

namespace Wormhole.Engine.CardLibrary.CardProperties
{
    public class Traits : List<Trait>
    {
    }
}
