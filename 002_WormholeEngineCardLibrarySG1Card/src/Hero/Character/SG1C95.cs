/*
 * Defines a three-cost character card. Its fixed values come from constant getters, while its
 * traits, skills, collector details and image address are built on the first read and stored in
 * inherited fields, so later reads return the stored object. The class holds no rules logic:
 * GameText is only returned as text, and the constructor just hands the owning player to the
 * Character base.
 */
using System;
using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.CardTypes;
using Wormhole.Engine.CardLibrary.CardProperties;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Character
{
    public class SG1C95 : Wormhole.Engine.CardLibrary.CardTypes.Character
    {
        public override String Title
        {
            get
            {
                return "Jack O'Neill";
            }
        }

        public override String Subtitle
        {
            get
            {
                return "SG-1 Commander";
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
                return "[G] and [L]: Each time you play a mission, gain 1 power.";
            }
        }

        public override String Lore
        {
            get
            {
                return "\"For cryin' out load...\"";
            }
        }

        public override Wormhole.Engine.CardLibrary.CardProperties.Traits Traits
        {
            get
            {
                // The null check makes this a lazy cache. The first read fills the inherited
                // _traits with Human, Military and Tauri in that order. Later reads skip the block
                // and return the stored list, so anything a caller adds to it stays on this card.
                if (_traits == null)
                {
		            _traits = new Wormhole.Engine.CardLibrary.CardProperties.Traits();
                    _traits.Add(Wormhole.Engine.CardLibrary.CardProperties.Trait.Human);
                    _traits.Add(Wormhole.Engine.CardLibrary.CardProperties.Trait.Military);
                    _traits.Add(Wormhole.Engine.CardLibrary.CardProperties.Trait.Tauri);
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
                    // Culture is an explicit 0 rather than null, unlike the obstacle cards here,
                    // so this character holds a zero Culture value instead of none.
                    _skills.Culture = 0;
                    _skills.Science = 1;
                    _skills.Combat = 3;
                    _skills.Ingenuity = 3;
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
                    _collectorInfo.Rarity = Rarity.Common;
                    _collectorInfo.Number = 95;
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
                    // Pack URI naming an image resource in the Wormhole.Engine.CardLibrary.SG1
                    // assembly. The file name is the class name without its SG prefix, here
                    // 1C95.jpg.
                    _imageUri = new Uri(@"pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Hero/Character/1C95.jpg");
                }
                return _imageUri;
            }
        }

        public SG1C95(Wormhole.Engine.Player.Player owner) : base(owner) { }
    }   
}
