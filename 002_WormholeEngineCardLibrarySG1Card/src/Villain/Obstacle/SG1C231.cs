/*
 * Describes an obstacle card as fixed data. Cost, text and lore are literals. Traits, Skills,
 * CollectorInfo and ImageUri are created when their backing field is null and cached, so all later
 * reads share one object per property on this instance.
 */
using System;
using Wormhole.Engine.CardLibrary.CardProperties;
using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.CardTypes;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Villain.Obstacle
{
    public class SG1C231 : Engine.CardLibrary.CardTypes.Obstacle
    {
        public override string Title
        {
            get
            {
                return "Fire Rain";
            }
        }
        public override int Cost 
        {
            get 
            {
                return 3; 
            }
        }
        public override string GameText 
        { 
            get
            { 
                // The blocking effect is stored as text, and this class chooses and blocks no
                // characters.
                return "When you play this obstacle, choose a character for each other obstacle at the current mission. Those characters are blocked."; 
            }
        }
        public override string Lore 
        {
            get 
            {
                return "Dense meteor showers periodically scour the planet Edora. During a particulary dangerous event, SG-1 attempted to evacuate a villige to save its inhabitants."; 
            }
        }
        public override Traits Traits 
        {
            get
            {
                if (_traits == null)
                {
                    _traits = new Traits();
                    // Stargate is the only trait, added on first access.
                    _traits.Add(Trait.Stargate);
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

                    // Three skills carry values, Culture 3, Science 2 and Combat 2, while
                    // Ingenuity is null rather than zero. Code reading Skills must allow for null.
                    _skills.Culture = 3;
                    _skills.Science = 2;
                    _skills.Combat = 2;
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
                    // Number 231 matches the class name and the 1C231.jpg image.
                    _collectorInfo.Number = 231;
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
                    // The pack URI points into the library assembly's Images/Villain/Obstacle
                    // folder. It is parsed once and cached.
                    _imageUri = new Uri("pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Villain/Obstacle/1C231.jpg", UriKind.Absolute);
                }
                return _imageUri; 
            }
        }

        /// <summary>
        /// The owner goes to the Obstacle base unchanged.
        /// </summary>
        public SG1C231(Player.Player owner)
            : base(owner)
        {
        }
    }
}
