/*
 * Defines the Out of Your Depth obstacle, a one-cost common card, number 258 of expansion 1, with
 * the Gateway trait and only a Science value of 2. Constants give its title, cost, text and lore.
 * Traits, skills, collector details and the image URI are each built on their first read and
 * stored in inherited fields. Its Failure text refers to SCI obstacle cards, but nothing in this
 * class checks a card's skills or moves cards from the discard pile.
 */
using System;
using System.Linq;
using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.CardTypes;
using Wormhole.Engine.CardLibrary.CardProperties;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Villain.Obstacle
{
    public class SG1C258 : Wormhole.Engine.CardLibrary.CardTypes.Obstacle
    {
        public override String Title
        {
            get
            {
                return "Out of Your Depth";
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
                return "Failure: You may take a SCI obstacle card from your discard pile into hand.";
            }
        }

        public override String Lore
        {
            get
            {
                return "A layman's view of technology is sometimes enough to get the job done. However, a droll remark alone will rarely make a real problem go away.";
            }
        }

        public override Wormhole.Engine.CardLibrary.CardProperties.Traits Traits
        {
            get
            {
                if (_traits == null)
                {
		            // Created once with the single Gateway trait; later reads return the stored
		            // list.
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
                    _skills.Culture = null;
                    // Science 2 is the only non-null skill, the same Science value that SG1C216
                    // sets.
                    _skills.Science = 2;
                    _skills.Combat = null;
                    _skills.Ingenuity = null;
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
                    _collectorInfo.Number = 258;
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
                    // Constant pack URI to 1C258.jpg, parsed only on the first read of ImageUri.
                    _imageUri = new Uri(@"pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Villain/Obstacle/1C258.jpg");
                }
                return _imageUri;
            }
        }

        /// <summary>
        /// Hands the owner to the Obstacle base.
        /// </summary>
        public SG1C258(Wormhole.Engine.Player.Player owner) : base(owner) { }
    }   
}
