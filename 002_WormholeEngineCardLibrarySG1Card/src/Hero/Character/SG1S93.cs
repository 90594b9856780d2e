/*
 * Defines the five-cost uncommon character numbered 93 in expansion 1. Title, subtitle, cost and
 * text come from constant getters, and the traits, skills, collector details and image address are
 * built lazily. Each lazy getter fills an inherited field on the first read and returns the stored
 * object on later reads, so the values stay fixed for a card instance unless a caller changes the
 * returned object. The stop-and-boost ability in GameText is only text; nothing in this class
 * applies the +1 skill bonus.
 */
using System;
using System.Linq;
using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.CardTypes;
using Wormhole.Engine.CardLibrary.CardProperties;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Character
{
    public class SG1S93 : Wormhole.Engine.CardLibrary.CardTypes.Character
    {
        public override String Title
        {
            get
            {
                return "Harold Maybourne";
            }
        }

        public override String Subtitle
        {
            get
            {
                return "Ally of Opportunity";
            }
        }

        public override Int32 Cost
        {
            get
            {
                return 5;
            }
        }

        public override String GameText
        {
            get
            {
                return "[S], Stop Harold Maybourne – All other team characters get skills +1 until the end of the current mission.";
            }
        }

        public override String Lore
        {
            get
            {
                return "Former agent of a rogue faction within the NID. Since his capture and escape from U.S. custody, he has been an elusive and self-serving figure. Though never to be trusted, he can be helpful if his interest happen to align with yours.";
            }
        }

        public override Wormhole.Engine.CardLibrary.CardProperties.Traits Traits
        {
            get
            {
                if (_traits == null)
                {
		            _traits = new Wormhole.Engine.CardLibrary.CardProperties.Traits();
                    _traits.Add(Wormhole.Engine.CardLibrary.CardProperties.Trait.Human);
                    _traits.Add(Wormhole.Engine.CardLibrary.CardProperties.Trait.Military);
                    // The NID trait here matches the NID trait named in the Special Training event
                    // text, which gives such characters SCI +2 instead of +1.
                    _traits.Add(Wormhole.Engine.CardLibrary.CardProperties.Trait.NID);
                }
                return _traits;
            }
        }

        public override Wormhole.Engine.CardLibrary.CardProperties.Skills Skills
        {
            get
            {
                if (_skills == null)
                {
                    _skills = new Wormhole.Engine.CardLibrary.CardProperties.Skills();
                    // The skills total 6 (2+2+0+2), and Combat is an explicit 0, not null.
                    _skills.Culture = 2;
                    _skills.Science = 2;
                    _skills.Combat = 0;
                    _skills.Ingenuity = 2;
                }
                return _skills;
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
                    _collectorInfo.Rarity = Rarity.Uncommon;
                    _collectorInfo.Number = 93;
                }
                return _collectorInfo;
            }
        }

        public override Uri ImageUri
        {
            get
            {
                if (_imageUri == null)
                {
                    // Built once and then kept. It resolves to the image 1S93.jpg inside the SG1
                    // card library assembly.
                    _imageUri = new Uri(@"pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Hero/Character/1S93.jpg");
                }
                return _imageUri;
            }
        }

        /// <summary>
        /// The owner is passed straight to the Character base, and this class keeps no copy of it.
        /// </summary>
        public SG1S93(Wormhole.Engine.Player.Player owner) : base(owner) { }
    }   
}
