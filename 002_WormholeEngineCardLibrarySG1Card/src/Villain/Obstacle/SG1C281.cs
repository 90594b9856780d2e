using System;

using Wormhole.Engine.CardLibrary.CardProperties;
using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.CardTypes;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Villain.Obstacle
{
    /// <summary>
    /// Holds an obstacle card's fixed values. Title and Cost are literal getters, and GameText and
    /// Lore are single-line expression getters. Traits, Skills, CollectorInfo and ImageUri build
    /// their object on first access and return the cached one after that.
    /// </summary>
    public class SG1C281 : Engine.CardLibrary.CardTypes.Obstacle
    {
        public override string Title
        {
            get
            {
                return "Troop Landing";
            }
        }
        public override int Cost
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// The destroy-on-failure effect exists only as text, and no character is destroyed by this
        /// class.
        /// </summary>
        public override string GameText { get { return "Failure: Destroy a stopped support or assigned support character."; } }
        public override string Lore { get { return "Despite the power of ships like the Al'kesh and the death glider, Jaffa warriors often perfer to enfage enemies on the ground -- or are ordered to do so by their Goa'uld masters."; } }
        public override Traits Traits 
        {
            get
            {
                if (_traits == null)
                {
                    _traits = new Traits();
                    // Stargate and Jaffa are added on the first read. Jaffa is also a trait of the
                    // hero character card in this library.
                    _traits.Add(Trait.Stargate);
                    _traits.Add(Trait.Jaffa);
                }

                return _traits;
            }
        }
        public override Skills Skills
        {
            get
            {
                if (_skills == null)
                {
                    _skills = new Skills();

                    // Only Combat 2 and Ingenuity 2 have values, and Culture and Science are null.
                    // Code comparing skills must allow for the two nulls.
                    _skills.Culture = null;
                    _skills.Science = null;
                    _skills.Combat = 2;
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
                    _collectorInfo.Rarity = Rarity.Common;
                    // Collector number 281 matches the class name and the 1C281.jpg resource.
                    _collectorInfo.Number = 281;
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
                    // The absolute pack URI is parsed once, while _imageUri is null, then reused.
                    _imageUri = new Uri("pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Villain/Obstacle/1C281.jpg", UriKind.Absolute);
                }
                return _imageUri; 
            }
        }

        /// <summary>
        /// The owning player is forwarded to the Obstacle base.
        /// </summary>
        public SG1C281(Player.Player owner)
            : base(owner)
        {
        }
    }
}
