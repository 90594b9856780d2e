/*
 * Defines an uncommon Science mission card, number 171 of expansion 1, with difficulty 5, 4
 * experience and the Dakara glyph. It is the only mission shown that overrides Traits, giving it
 * the Goauld trait. Traits, collector details and the image address share one pattern: each getter
 * fills its inherited field on the first read and returns that stored object on later reads. The
 * success effect, destroying an adversary, exists only as GameText.
 */
using System;
using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.CardTypes;
using Wormhole.Engine.CardLibrary.CardProperties;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Mission
{
    public class SG1S171 : Wormhole.Engine.CardLibrary.CardTypes.Mission
    {
        public override String Title
        {
            get
            {
                return "Destroy Minor Goa'uld";
            }
        }

        public override String Subtitle
        {
            get
            {
                return "Tanith's Garrison";
            }
        }

        public override String GameText
        {
            get
            {
                return "Success: Destroy an adversary.";
            }
        }

        public override String Lore
        {
            get
            {
                return "Overcome the defenses protecting a servant of Anubis and eliminate him.";
            }
        }

        public override Skill Type
        {
            get
            {
                return Skill.Science;
            }
        }

        public override Int32 Difficulty
        {
            get
            {
                return 5;

            }
        }

        public override Glyph Glyph
        {
            get
            {
                return Glyph.Dakara;
            }
        }

        public override Int32 Experience
        {
            get
            {
                // Experience 4 is the highest of the missions shown, which otherwise give 2 or 3.
                return 4;
            }
        }

        public override Wormhole.Engine.CardLibrary.CardProperties.Traits Traits
        {
            get
            {
                // The first access creates a list holding only Goauld. Without the null check,
                // each read would build a new list and drop any changes made through the earlier
                // one.
                if (_traits == null)
                {
		            _traits = new Wormhole.Engine.CardLibrary.CardProperties.Traits();
                    _traits.Add(Wormhole.Engine.CardLibrary.CardProperties.Trait.Goauld);
                }
                return _traits;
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
                    _collectorInfo.Number = 171;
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
                    // Points to 1S171.jpg among the SG1 library assembly's Hero/Mission images.
                    _imageUri = new Uri(@"pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Hero/Mission/1S171.jpg");
                }
                return _imageUri;
            }
        }

        public SG1S171(Wormhole.Engine.Player.Player owner) : base(owner) { }
    }   
}
