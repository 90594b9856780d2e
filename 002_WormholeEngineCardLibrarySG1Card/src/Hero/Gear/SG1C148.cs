/*
 * Defines a three-cost common gear card, number 148 of expansion 1, with the Device and Tauri
 * traits. Constant getters supply title, cost, text and lore. Collector details, traits and the
 * image address are each created on the first read and stored in inherited fields. The power gain
 * and the pay-6 destroy ability in GameText are stored as text only, with no game logic in this
 * class.
 */
using System;
using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.CardTypes;
using Wormhole.Engine.CardLibrary.CardProperties;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Gear
{
    public class SG1C148 : Wormhole.Engine.CardLibrary.CardTypes.Gear
    {
        public override String Title
        {
            get
            {
                return "Naquadah Reactor";
            }
        }

        public override Int32 Cost
        {
            get
            {
                return 3;
            }
        }

        public override String GameText
        {
            get
            {
                // Two abilities share one string, separated by a period. The 6 in "pay 6 power" is
                // plain text and is never read as a number in this class.
                return "At the end of your power phase, gain 1 power. Stop and destroy this gear, pay 6 power -- Destroy an obstacle at the current mission.";
            }
        }

        public override String Lore
        {
            get
            {
                return "The Orbanians shared this advanced power generation technology with the SGC. Under O'Neill's orders, Samantga Cartet later converted a reactor into a massive bomb.";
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
                    _collectorInfo.Number = 148;
                }
                return _collectorInfo;
            }
        }

        public override Wormhole.Engine.CardLibrary.CardProperties.Traits Traits
        {
            get
            {
                // The first read adds Device and then Tauri; later reads return the stored list.
                if (_traits == null)
                {
		            _traits = new Wormhole.Engine.CardLibrary.CardProperties.Traits();
                    _traits.Add(Wormhole.Engine.CardLibrary.CardProperties.Trait.Device);
                    _traits.Add(Wormhole.Engine.CardLibrary.CardProperties.Trait.Tauri);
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
                    // Resolves to 1C148.jpg in the Hero/Gear image folder of the SG1 library.
                    _imageUri = new Uri(@"pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Hero/Gear/1C148.jpg");
                }
                return _imageUri;
            }
        }

        public SG1C148(Wormhole.Engine.Player.Player owner) : base(owner) { }
    }   
}
