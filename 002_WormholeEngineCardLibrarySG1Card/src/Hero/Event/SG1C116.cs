/*
 * Defines an event card as constant data. Title, Cost, GameText and Lore return literals.
 * CollectorInfo, Traits and ImageUri are created on first read and cached in inherited fields, so
 * repeated reads give the same object. The class does not override Subtitle or Skills, which
 * leaves whatever the Event base type supplies.
 */
using System;
using Wormhole.Engine.CardLibrary.CardProperties;
using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.CardTypes;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Event
{
    public class SG1C116 : Engine.CardLibrary.CardTypes.Event
    {
        public override string Title
        {
            get
            {
                return "Ill-Gotten Gains";
            }
        }
        public override int Cost
        {
            get
            {
                return 1;
            }
        }
        public override string GameText
        {
            get
            {
                // The search, reveal and shuffle steps exist only as display text, and this class
                // performs no deck search.
                return "To play this event, stop a team character. Search your deck for a gear card, reveal it, take it into hand, and shuffel your deck.";
            }
        }
        public override string Lore
        {
            get
            {
                return "Valuable alien technology is easily acquired if one is not particular as to the means. To set himself up undercover with the rogue NID, O'Neill took up their shady bahavior.";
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
                    _collectorInfo.Number = 116;
                }

                return _collectorInfo;
            }
        }
        public override Traits Traits 
        {
            get
            {
                // Only one trait, Human, is added, and only on the first get. Changes a caller
                // makes to the returned Traits persist for later reads.
                if (_traits == null)
                {
                    _traits = new Traits();
                    _traits.Add(Trait.Human);
                }

                return _traits;
            }        
        }
        public override System.Uri ImageUri { 
            get 
            {
                if (_imageUri == null)
                {
                    // The resource path follows the namespace's Hero/Event layout. The file is
                    // named after collector number 116 with the 1C prefix.
                    _imageUri = new Uri("pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Hero/Event/1C116.jpg", UriKind.Absolute);
                }
                return _imageUri; 
            } 
        }

        /// <summary>
        /// The owner is handed to the Event base unchanged.
        /// </summary>
        public SG1C116(Player.Player owner)
            : base(owner)
        {
        }
    }
}
