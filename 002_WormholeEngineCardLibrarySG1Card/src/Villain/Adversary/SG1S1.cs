/*
 * Defines the Anubis adversary card, uncommon number 1 of expansion 1, which costs 4 to play and 5
 * to revive. Title, subtitle, costs and text are constants. Traits, skills, collector details and
 * the image URI are each created on the first read and kept in inherited fields for later reads.
 * The play and revive effects that destroy support characters are stored only as GameText, and no
 * code here acts on them.
 */
using System;
using System.Linq;
using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.CardTypes;
using Wormhole.Engine.CardLibrary.CardProperties;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Villain.Adversary
{
    public class SG1S1 : Wormhole.Engine.CardLibrary.CardTypes.Adversary
    {
        public override String Title
        {
            get
            {
                return "Anubis";
            }
        }

        public override String Subtitle
        {
            get
            {
                return "Banished Lord";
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
                return "When you play Anubis, destroy a support character. Each time you revive Anubis, your opponent destroys a support character.";
            }
        }

        public override String Lore
        {
            get
            {
                return "Exiled centuries ago by the other System Lords, Anubis returned with knowledge stolen from the Ancients, and more power than any could hope to withstand.";
            }
        }

        public override Wormhole.Engine.CardLibrary.CardProperties.Traits Traits
        {
            get
            {
                if (_traits == null)
                {
		            _traits = new Wormhole.Engine.CardLibrary.CardProperties.Traits();
                    // The first read creates the list with Male and then Jaffa; the stored list is
                    // returned afterwards.
                    _traits.Add(Wormhole.Engine.CardLibrary.CardProperties.Trait.Male);
                    _traits.Add(Wormhole.Engine.CardLibrary.CardProperties.Trait.Jaffa);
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
                    _skills.Culture = 2;
                    _skills.Science = 2;
                    // Combat and Ingenuity are set to null rather than 0, so this adversary has no
                    // value for those two skills, while Culture and Science are 2.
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
                    _collectorInfo.Rarity = Rarity.Uncommon;
                    _collectorInfo.Number = 1;
                }
                return _collectorInfo;
            }
        }

        public override Int32 ReviveCost
        {
            get
            {
                // Reviving costs 5, one more than the play cost of 4.
                return 5;
            }
        }

        public override Uri ImageUri
        {
            get
            {
                if (_imageUri == null)
                {
                    // Image 1S1.jpg in the Villain/Adversary folder, which is the class name minus
                    // SG.
                    _imageUri = new Uri(@"pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Villain/Adversary/1S1.jpg");
                }
                return _imageUri;
            }
        }

        /// <summary>
        /// The owner goes to the Adversary base unchanged.
        /// </summary>
        public SG1S1(Wormhole.Engine.Player.Player owner) : base(owner) { }
    }   
}
