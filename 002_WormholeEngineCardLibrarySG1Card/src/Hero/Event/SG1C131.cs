/*
 * Defines a four-cost common event card, number 131 of expansion 1, whose text readies a
 * character. Title, cost, text and lore are constants. Collector details, traits and the image
 * address are created on the first read of each property and stored in inherited fields. Events in
 * these files do not override Skills, so only the character, adversary and obstacle cards set
 * skill values.
 */
using System;
using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.CardTypes;
using Wormhole.Engine.CardLibrary.CardProperties;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Event
{
    public class SG1C131 : Wormhole.Engine.CardLibrary.CardTypes.Event
    {
        public override String Title
        {
            get
            {
                return "Sense of Adventure";
            }
        }

        public override Int32 Cost
        {
            get
            {
                return 4;
            }
        }

        public override String GameText
        {
            get
            {
                return "Ready a character.";
            }
        }

        public override String Lore
        {
            get
            {
                return "Even after countless trips through the Stargate, few lose their enthusiasm for the journey.";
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
                    _collectorInfo.Number = 131;
                }
                return _collectorInfo;
            }
        }

        public override Wormhole.Engine.CardLibrary.CardProperties.Traits Traits
        {
            get
            {
                // Lazily creates the trait list holding the single SG1 trait; later reads return
                // the stored list.
                if (_traits == null)
                {
		            _traits = new Wormhole.Engine.CardLibrary.CardProperties.Traits();
                    _traits.Add(Wormhole.Engine.CardLibrary.CardProperties.Trait.SG1);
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
                    // Image 1C131.jpg in the Hero/Event folder of the SG1 library assembly, which
                    // is the class name minus SG.
                    _imageUri = new Uri(@"pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Hero/Event/1C131.jpg");
                }
                return _imageUri;
            }
        }

        public SG1C131(Wormhole.Engine.Player.Player owner) : base(owner) { }
    }   
}
