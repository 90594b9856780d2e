/*
 * Holds the fixed data of a second gear card. Title, Cost, GameText and Lore are literals.
 * CollectorInfo, Traits and ImageUri are built lazily into inherited fields, so the first read
 * allocates and every later read returns that same object. The constructor only passes the owning
 * player to the Gear base.
 */
using System;

using Wormhole.Engine.CardLibrary.CardProperties;
using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.CardTypes;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Gear
{
    public class SG1C143 : Engine.CardLibrary.CardTypes.Gear
    {
        public override string Title
        {
            get
            {
                return "Galaran Memory Device";
            }
        }
        public override int Cost
        {
            get
            {
                return 2;
            }
        }
        public override string GameText
        {
            get
            {
                // The stop, discard and shuffle effect is stored as a string, and this class has
                // no method that carries it out.
                return "Stop this gear, discard a card – Take a hero card from your discard pile and shuffle that card into your deck.";
            }
        }
        public override string Lore
        {
            get
            {
                return "The technologically advanced Galarans have been working for decades with Goa'uld technology abandoned on their world. From it, they developed their own means to copy one person's memories to another.";
            }
        }
        public override CollectorInfo CollectorInfo
        {
            get
            {
                if (_collectorInfo == null)
                {
                    _collectorInfo = new CollectorInfo();
                    _collectorInfo.Expansion = 1;
                    _collectorInfo.Rarity = Rarity.Common;
                    // Collector number 143 is the same number used in the class name and in the
                    // 1C143.jpg resource path.
                    _collectorInfo.Number = 143;
                }

                return _collectorInfo;
            }
        }
        public override Traits Traits
        {
            get
            {
                if (_traits == null)
                {
                    _traits = new Traits();
                    // One trait, Tagrean, is added on the first get. The same Traits instance is
                    // returned afterwards, including any changes made to it.
                    _traits.Add(Trait.Tagrean);
                }

                return _traits;
            }
        }
        public override Uri ImageUri
        {
            get
            {
                if (_imageUri == null)
                {
                    // The pack URI resolves inside the Wormhole.Engine.CardLibrary.SG1 assembly
                    // under Images/Hero/Gear. The Uri is parsed once and then cached.
                    _imageUri = new Uri("pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Hero/Gear/1C143.jpg", UriKind.Absolute);
                }
                return _imageUri;
            }
        }

        /// <summary>
        /// The owner goes to the Gear base unchanged.
        /// </summary>
        public SG1C143(Player.Player owner)
            : base(owner)
        {
        }
    }
}
