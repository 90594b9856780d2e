/*
 * Holds an obstacle card's constant data. Cost, title and the two text strings return literals.
 * Traits, Skills, CollectorInfo and ImageUri are built once into inherited fields and reused, so
 * the first read creates each object and later reads return it.
 */
using System;

using Wormhole.Engine.CardLibrary.CardProperties;
using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.CardTypes;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Villain.Obstacle
{
    public class SG1C252 : Engine.CardLibrary.CardTypes.Obstacle
    {
        public override string Title
        {
            get
            {
                return "Loss of Funding";
            }
        }
        public override int Cost
        {
            get
            {
                return 3;
            }
        }
        /// <summary>
        /// The failure effect is only a string, and nothing here stops any character.
        /// </summary>
        public override string GameText { get { return "Failure: Stop all characters."; } }
        public override string Lore { get { return "\"It costs nearly a billion dollars just to turn the lights on around here.\" \"How about a bake sale? Yard sale? Garage...\" \"This is what I look like when I'm not laughing, Colonel.\" -- George Hammoind and Jack O'Neill"; } }
        public override Traits Traits { 
            get 
            {
                if (_traits == null)
                {
                    _traits = new Traits();
                    // Stargate and Suppression are added together on the first get.
                    _traits.Add(Trait.Stargate);
                    _traits.Add(Trait.Suppression);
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

                    // Culture 2 and Ingenuity 1 are set, while Science and Combat are null. With
                    // null meaning no value, this obstacle shows two skills, not four.
                    _skills.Culture = 2;
                    _skills.Science = null;
                    _skills.Combat = null;
                    _skills.Ingenuity = 1;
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
                    // Collector number 252 ties to the class name and 1C252.jpg.
                    _collectorInfo.Number = 252;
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
                    // The absolute pack URI is created only while _imageUri is null.
                    _imageUri = new Uri("pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Villain/Obstacle/1C252.jpg", UriKind.Absolute);
                }
                return _imageUri; 
            }
        }

        /// <summary>
        /// Only the owner is needed, and it is forwarded to the Obstacle base.
        /// </summary>
        public SG1C252(Player.Player owner)
            : base(owner)
        {
        }
    }
}
