/*
 * Defines the Harsh Conditions obstacle, a one-cost common card, number 239 of expansion 1, with
 * the Gateway trait and a single Ingenuity value of 3. It is the only card shown whose GameText is
 * null, so anything that displays or parses card text must accept a null string. Traits, skills,
 * collector details and the image URI follow the lazy pattern: each is built on the first read,
 * stored in an inherited field and returned as that stored object afterwards.
 */
using System;
using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.CardTypes;
using Wormhole.Engine.CardLibrary.CardProperties;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Villain.Obstacle
{
    public class SG1C239 : Wormhole.Engine.CardLibrary.CardTypes.Obstacle
    {
        public override String Title
        {
            get
            {
                return "Harsh Conditions";
            }
        }

        public override Int32 Cost
        {
            get
            {
                return 1;
            }
        }

        public override String GameText
        {
            get
            {
                // This returns null, not text, because this obstacle carries no game text. Calling
                // a string member on the result would throw a NullReferenceException.
                return null;
            }
        }

        public override String Lore
        {
            get
            {
                return "When journeying to world with environments as extreme as the most remote locations on Earth, survival training is crucial.";
            }
        }

        public override Wormhole.Engine.CardLibrary.CardProperties.Traits Traits
        {
            get
            {
                if (_traits == null)
                {
		            _traits = new Wormhole.Engine.CardLibrary.CardProperties.Traits();
                    _traits.Add(Wormhole.Engine.CardLibrary.CardProperties.Trait.Gateway);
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
                    // Three of the four skills are null, so Ingenuity 3 is the only value this
                    // obstacle sets.
                    _skills.Culture = null;
                    _skills.Science = null;
                    _skills.Combat = null;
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
                    _collectorInfo.Number = 239;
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
                    // Resolves to 1C239.jpg in the Villain/Obstacle images of the SG1 library.
                    _imageUri = new Uri(@"pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Villain/Obstacle/1C239.jpg");
                }
                return _imageUri;
            }
        }

        public SG1C239(Wormhole.Engine.Player.Player owner) : base(owner) { }
    }   
}
