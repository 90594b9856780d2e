/*
 * Holds two integers and a Rarity as plain mutable properties with no validation, so any int,
 * including zero or a negative value, is stored and returned unchanged.
 */
namespace Wormhole.Engine.CardLibrary.CardProperties
{
    public class CollectorInfo
    {
        private int expansion;
        private Rarity rarity;
        private int number;

        public int Expansion
        {
            get { return expansion; }
            set { expansion = value; }
        }

        public Rarity Rarity
        {
            get { return rarity; }
            set { rarity = value; }
        }

        public int Number
        {
            get { return number; }
            set { number = value; }
        }
    }
}
